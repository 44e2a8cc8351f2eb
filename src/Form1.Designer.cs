namespace Dalmetra
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.usbpanel = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.licencepanel = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.serialkeytxt = new System.Windows.Forms.TextBox();
            this.activatebtn = new System.Windows.Forms.Button();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.examined_nametxt = new System.Windows.Forms.TextBox();
            this.examined_jobtxt = new System.Windows.Forms.TextBox();
            this.examined_phonetxt = new System.Windows.Forms.TextBox();
            this.examined_schooltxt = new System.Windows.Forms.TextBox();
            this.examined_classtxt = new System.Windows.Forms.TextBox();
            this.examiner_nametxt = new System.Windows.Forms.TextBox();
            this.examiner_phonetxt = new System.Windows.Forms.TextBox();
            this.comboBox11 = new System.Windows.Forms.ComboBox();
            this.comboBox7 = new System.Windows.Forms.ComboBox();
            this.comboBox8 = new System.Windows.Forms.ComboBox();
            this.comboBox12 = new System.Windows.Forms.ComboBox();
            this.comboBox10 = new System.Windows.Forms.ComboBox();
            this.comboBox9 = new System.Windows.Forms.ComboBox();
            this.yeartxt = new System.Windows.Forms.NumericUpDown();
            this.monthtxt = new System.Windows.Forms.NumericUpDown();
            this.daytxt = new System.Windows.Forms.NumericUpDown();
            this.button1 = new System.Windows.Forms.Button();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox20 = new System.Windows.Forms.TextBox();
            this.textBox9 = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.textBox118 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox15 = new System.Windows.Forms.TextBox();
            this.textBox19 = new System.Windows.Forms.TextBox();
            this.textBox119 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox120 = new System.Windows.Forms.TextBox();
            this.textBox41 = new System.Windows.Forms.TextBox();
            this.textBox30 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox121 = new System.Windows.Forms.TextBox();
            this.textBox48 = new System.Windows.Forms.TextBox();
            this.textBox36 = new System.Windows.Forms.TextBox();
            this.textBox40 = new System.Windows.Forms.TextBox();
            this.textBox122 = new System.Windows.Forms.TextBox();
            this.textBox55 = new System.Windows.Forms.TextBox();
            this.textBox45 = new System.Windows.Forms.TextBox();
            this.textBox47 = new System.Windows.Forms.TextBox();
            this.textBox123 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.textBox53 = new System.Windows.Forms.TextBox();
            this.textBox54 = new System.Windows.Forms.TextBox();
            this.textBox124 = new System.Windows.Forms.TextBox();
            this.textBox69 = new System.Windows.Forms.TextBox();
            this.textBox58 = new System.Windows.Forms.TextBox();
            this.textBox61 = new System.Windows.Forms.TextBox();
            this.textBox125 = new System.Windows.Forms.TextBox();
            this.textBox76 = new System.Windows.Forms.TextBox();
            this.textBox64 = new System.Windows.Forms.TextBox();
            this.textBox68 = new System.Windows.Forms.TextBox();
            this.textBox126 = new System.Windows.Forms.TextBox();
            this.textBox83 = new System.Windows.Forms.TextBox();
            this.textBox74 = new System.Windows.Forms.TextBox();
            this.textBox75 = new System.Windows.Forms.TextBox();
            this.textBox127 = new System.Windows.Forms.TextBox();
            this.textBox90 = new System.Windows.Forms.TextBox();
            this.textBox80 = new System.Windows.Forms.TextBox();
            this.textBox82 = new System.Windows.Forms.TextBox();
            this.textBox128 = new System.Windows.Forms.TextBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.textBox89 = new System.Windows.Forms.TextBox();
            this.textBox129 = new System.Windows.Forms.TextBox();
            this.textBox104 = new System.Windows.Forms.TextBox();
            this.textBox92 = new System.Windows.Forms.TextBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.textBox130 = new System.Windows.Forms.TextBox();
            this.textBox111 = new System.Windows.Forms.TextBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.textBox103 = new System.Windows.Forms.TextBox();
            this.textBox131 = new System.Windows.Forms.TextBox();
            this.textBox112 = new System.Windows.Forms.TextBox();
            this.textBox107 = new System.Windows.Forms.TextBox();
            this.textBox110 = new System.Windows.Forms.TextBox();
            this.textBox132 = new System.Windows.Forms.TextBox();
            this.textBox113 = new System.Windows.Forms.TextBox();
            this.textBox114 = new System.Windows.Forms.TextBox();
            this.textBox115 = new System.Windows.Forms.TextBox();
            this.textBox116 = new System.Windows.Forms.TextBox();
            this.textBox117 = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox135 = new System.Windows.Forms.TextBox();
            this.label602 = new System.Windows.Forms.Label();
            this.textBox136 = new System.Windows.Forms.TextBox();
            this.label604 = new System.Windows.Forms.Label();
            this.textBox137 = new System.Windows.Forms.TextBox();
            this.label606 = new System.Windows.Forms.Label();
            this.textBox138 = new System.Windows.Forms.TextBox();
            this.label608 = new System.Windows.Forms.Label();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.textBox133 = new System.Windows.Forms.TextBox();
            this.label605 = new System.Windows.Forms.Label();
            this.textBox134 = new System.Windows.Forms.TextBox();
            this.label607 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label453 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label462 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.savebtn = new System.Windows.Forms.Button();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.label391 = new System.Windows.Forms.Label();
            this.label393 = new System.Windows.Forms.Label();
            this.label748 = new System.Windows.Forms.Label();
            this.label750 = new System.Windows.Forms.Label();
            this.label752 = new System.Windows.Forms.Label();
            this.label754 = new System.Windows.Forms.Label();
            this.label756 = new System.Windows.Forms.Label();
            this.label758 = new System.Windows.Forms.Label();
            this.label760 = new System.Windows.Forms.Label();
            this.label762 = new System.Windows.Forms.Label();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox6 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.label43 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.label417 = new System.Windows.Forms.Label();
            this.label418 = new System.Windows.Forms.Label();
            this.label419 = new System.Windows.Forms.Label();
            this.label420 = new System.Windows.Forms.Label();
            this.label421 = new System.Windows.Forms.Label();
            this.label422 = new System.Windows.Forms.Label();
            this.label423 = new System.Windows.Forms.Label();
            this.label424 = new System.Windows.Forms.Label();
            this.label425 = new System.Windows.Forms.Label();
            this.label426 = new System.Windows.Forms.Label();
            this.label427 = new System.Windows.Forms.Label();
            this.label428 = new System.Windows.Forms.Label();
            this.label429 = new System.Windows.Forms.Label();
            this.label521 = new System.Windows.Forms.Label();
            this.label671 = new System.Windows.Forms.Label();
            this.mychart = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.label454 = new System.Windows.Forms.Label();
            this.label445 = new System.Windows.Forms.Label();
            this.label463 = new System.Windows.Forms.Label();
            this.label472 = new System.Windows.Forms.Label();
            this.label481 = new System.Windows.Forms.Label();
            this.label490 = new System.Windows.Forms.Label();
            this.label499 = new System.Windows.Forms.Label();
            this.label446 = new System.Windows.Forms.Label();
            this.label464 = new System.Windows.Forms.Label();
            this.label473 = new System.Windows.Forms.Label();
            this.label482 = new System.Windows.Forms.Label();
            this.label491 = new System.Windows.Forms.Label();
            this.label500 = new System.Windows.Forms.Label();
            this.label447 = new System.Windows.Forms.Label();
            this.label465 = new System.Windows.Forms.Label();
            this.label474 = new System.Windows.Forms.Label();
            this.label483 = new System.Windows.Forms.Label();
            this.label492 = new System.Windows.Forms.Label();
            this.label501 = new System.Windows.Forms.Label();
            this.label448 = new System.Windows.Forms.Label();
            this.label466 = new System.Windows.Forms.Label();
            this.label475 = new System.Windows.Forms.Label();
            this.label484 = new System.Windows.Forms.Label();
            this.label493 = new System.Windows.Forms.Label();
            this.label502 = new System.Windows.Forms.Label();
            this.label449 = new System.Windows.Forms.Label();
            this.label467 = new System.Windows.Forms.Label();
            this.label476 = new System.Windows.Forms.Label();
            this.label485 = new System.Windows.Forms.Label();
            this.label494 = new System.Windows.Forms.Label();
            this.label503 = new System.Windows.Forms.Label();
            this.label450 = new System.Windows.Forms.Label();
            this.label468 = new System.Windows.Forms.Label();
            this.label477 = new System.Windows.Forms.Label();
            this.label486 = new System.Windows.Forms.Label();
            this.label495 = new System.Windows.Forms.Label();
            this.label504 = new System.Windows.Forms.Label();
            this.label451 = new System.Windows.Forms.Label();
            this.label469 = new System.Windows.Forms.Label();
            this.label478 = new System.Windows.Forms.Label();
            this.label487 = new System.Windows.Forms.Label();
            this.label496 = new System.Windows.Forms.Label();
            this.label505 = new System.Windows.Forms.Label();
            this.label452 = new System.Windows.Forms.Label();
            this.label470 = new System.Windows.Forms.Label();
            this.label479 = new System.Windows.Forms.Label();
            this.label488 = new System.Windows.Forms.Label();
            this.label497 = new System.Windows.Forms.Label();
            this.label506 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.label528 = new System.Windows.Forms.Label();
            this.label538 = new System.Windows.Forms.Label();
            this.label548 = new System.Windows.Forms.Label();
            this.label558 = new System.Windows.Forms.Label();
            this.label568 = new System.Windows.Forms.Label();
            this.label616 = new System.Windows.Forms.Label();
            this.label529 = new System.Windows.Forms.Label();
            this.label539 = new System.Windows.Forms.Label();
            this.label549 = new System.Windows.Forms.Label();
            this.label559 = new System.Windows.Forms.Label();
            this.label569 = new System.Windows.Forms.Label();
            this.label617 = new System.Windows.Forms.Label();
            this.label530 = new System.Windows.Forms.Label();
            this.label540 = new System.Windows.Forms.Label();
            this.label550 = new System.Windows.Forms.Label();
            this.label560 = new System.Windows.Forms.Label();
            this.label570 = new System.Windows.Forms.Label();
            this.label618 = new System.Windows.Forms.Label();
            this.label531 = new System.Windows.Forms.Label();
            this.label541 = new System.Windows.Forms.Label();
            this.label551 = new System.Windows.Forms.Label();
            this.label561 = new System.Windows.Forms.Label();
            this.label571 = new System.Windows.Forms.Label();
            this.label619 = new System.Windows.Forms.Label();
            this.label532 = new System.Windows.Forms.Label();
            this.label542 = new System.Windows.Forms.Label();
            this.label552 = new System.Windows.Forms.Label();
            this.label562 = new System.Windows.Forms.Label();
            this.label572 = new System.Windows.Forms.Label();
            this.label627 = new System.Windows.Forms.Label();
            this.label533 = new System.Windows.Forms.Label();
            this.label543 = new System.Windows.Forms.Label();
            this.label553 = new System.Windows.Forms.Label();
            this.label563 = new System.Windows.Forms.Label();
            this.label573 = new System.Windows.Forms.Label();
            this.label628 = new System.Windows.Forms.Label();
            this.label534 = new System.Windows.Forms.Label();
            this.label544 = new System.Windows.Forms.Label();
            this.label554 = new System.Windows.Forms.Label();
            this.label564 = new System.Windows.Forms.Label();
            this.label574 = new System.Windows.Forms.Label();
            this.label667 = new System.Windows.Forms.Label();
            this.label535 = new System.Windows.Forms.Label();
            this.label545 = new System.Windows.Forms.Label();
            this.label555 = new System.Windows.Forms.Label();
            this.label565 = new System.Windows.Forms.Label();
            this.label575 = new System.Windows.Forms.Label();
            this.label668 = new System.Windows.Forms.Label();
            this.label536 = new System.Windows.Forms.Label();
            this.label546 = new System.Windows.Forms.Label();
            this.label556 = new System.Windows.Forms.Label();
            this.label566 = new System.Windows.Forms.Label();
            this.label576 = new System.Windows.Forms.Label();
            this.label669 = new System.Windows.Forms.Label();
            this.label537 = new System.Windows.Forms.Label();
            this.label547 = new System.Windows.Forms.Label();
            this.label557 = new System.Windows.Forms.Label();
            this.label567 = new System.Windows.Forms.Label();
            this.label577 = new System.Windows.Forms.Label();
            this.label670 = new System.Windows.Forms.Label();
            this.comboBox3 = new System.Windows.Forms.ComboBox();
            this.comboBox4 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.label584 = new System.Windows.Forms.Label();
            this.label585 = new System.Windows.Forms.Label();
            this.label586 = new System.Windows.Forms.Label();
            this.label587 = new System.Windows.Forms.Label();
            this.label588 = new System.Windows.Forms.Label();
            this.label589 = new System.Windows.Forms.Label();
            this.label590 = new System.Windows.Forms.Label();
            this.label591 = new System.Windows.Forms.Label();
            this.label592 = new System.Windows.Forms.Label();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox5 = new System.Windows.Forms.ComboBox();
            this.label649 = new System.Windows.Forms.Label();
            this.label652 = new System.Windows.Forms.Label();
            this.label655 = new System.Windows.Forms.Label();
            this.label658 = new System.Windows.Forms.Label();
            this.label661 = new System.Windows.Forms.Label();
            this.label664 = new System.Windows.Forms.Label();
            this.label650 = new System.Windows.Forms.Label();
            this.label653 = new System.Windows.Forms.Label();
            this.label656 = new System.Windows.Forms.Label();
            this.label659 = new System.Windows.Forms.Label();
            this.label662 = new System.Windows.Forms.Label();
            this.label665 = new System.Windows.Forms.Label();
            this.label651 = new System.Windows.Forms.Label();
            this.label654 = new System.Windows.Forms.Label();
            this.label657 = new System.Windows.Forms.Label();
            this.label660 = new System.Windows.Forms.Label();
            this.label663 = new System.Windows.Forms.Label();
            this.label666 = new System.Windows.Forms.Label();
            this.label685 = new System.Windows.Forms.Label();
            this.label686 = new System.Windows.Forms.Label();
            this.label687 = new System.Windows.Forms.Label();
            this.label688 = new System.Windows.Forms.Label();
            this.label689 = new System.Windows.Forms.Label();
            this.label690 = new System.Windows.Forms.Label();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.label601 = new System.Windows.Forms.Label();
            this.label603 = new System.Windows.Forms.Label();
            this.label629 = new System.Windows.Forms.Label();
            this.label630 = new System.Windows.Forms.Label();
            this.label480 = new System.Windows.Forms.Label();
            this.label489 = new System.Windows.Forms.Label();
            this.label498 = new System.Windows.Forms.Label();
            this.label507 = new System.Windows.Forms.Label();
            this.label610 = new System.Windows.Forms.Label();
            this.label672 = new System.Windows.Forms.Label();
            this.label681 = new System.Windows.Forms.Label();
            this.label682 = new System.Windows.Forms.Label();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.comboBox13 = new System.Windows.Forms.ComboBox();
            this.label699 = new System.Windows.Forms.Label();
            this.label700 = new System.Windows.Forms.Label();
            this.label701 = new System.Windows.Forms.Label();
            this.label702 = new System.Windows.Forms.Label();
            this.label703 = new System.Windows.Forms.Label();
            this.label704 = new System.Windows.Forms.Label();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.label715 = new System.Windows.Forms.Label();
            this.label716 = new System.Windows.Forms.Label();
            this.label717 = new System.Windows.Forms.Label();
            this.label718 = new System.Windows.Forms.Label();
            this.label719 = new System.Windows.Forms.Label();
            this.label720 = new System.Windows.Forms.Label();
            this.comboBox14 = new System.Windows.Forms.ComboBox();
            this.comboBox15 = new System.Windows.Forms.ComboBox();
            this.comboBox16 = new System.Windows.Forms.ComboBox();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.label726 = new System.Windows.Forms.Label();
            this.label727 = new System.Windows.Forms.Label();
            this.label729 = new System.Windows.Forms.Label();
            this.label730 = new System.Windows.Forms.Label();
            this.label732 = new System.Windows.Forms.Label();
            this.label733 = new System.Windows.Forms.Label();
            this.label735 = new System.Windows.Forms.Label();
            this.label736 = new System.Windows.Forms.Label();
            this.label738 = new System.Windows.Forms.Label();
            this.label739 = new System.Windows.Forms.Label();
            this.label741 = new System.Windows.Forms.Label();
            this.label742 = new System.Windows.Forms.Label();
            this.label744 = new System.Windows.Forms.Label();
            this.label745 = new System.Windows.Forms.Label();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.richerTextBox1 = new RicherTextBoxNamespace.RicherTextBox();
            this.groupBox13 = new System.Windows.Forms.GroupBox();
            this.richerTextBox2 = new RicherTextBoxNamespace.RicherTextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column6 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column7 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column8 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column9 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column10 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.Column11 = new System.Windows.Forms.DataGridViewButtonColumn();
            this.label764 = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.usbpanel.SuspendLayout();
            this.licencepanel.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel5.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.yeartxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthtxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.daytxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Name = "tabControl1";
            // 
            // usbpanel
            // 
            this.usbpanel.Controls.Add(this.label1);
            this.usbpanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.usbpanel.Name = "usbpanel";
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.label1.Name = "label1";
            this.label1.Text = "!من فضلك أدخل مفتاح USB الخاص بالبرنامج";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // licencepanel
            // 
            this.licencepanel.Controls.Add(this.label2);
            this.licencepanel.Controls.Add(this.serialkeytxt);
            this.licencepanel.Controls.Add(this.activatebtn);
            this.licencepanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.licencepanel.Name = "licencepanel";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label2.Location = new System.Drawing.Point(400, 220);
            this.label2.Name = "label2";
            this.label2.Text = "من فضلك أدخل مفتاح التفعيل";
            // 
            // serialkeytxt
            // 
            this.serialkeytxt.Location = new System.Drawing.Point(400, 260);
            this.serialkeytxt.Name = "serialkeytxt";
            this.serialkeytxt.Size = new System.Drawing.Size(360, 24);
            this.serialkeytxt.TabIndex = 0;
            // 
            // activatebtn
            // 
            this.activatebtn.Location = new System.Drawing.Point(400, 300);
            this.activatebtn.Name = "activatebtn";
            this.activatebtn.Size = new System.Drawing.Size(120, 32);
            this.activatebtn.TabIndex = 1;
            this.activatebtn.Text = "تفعيل";
            this.activatebtn.Click += new System.EventHandler(this.activatebtn_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel1);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "بيانات المفحوص";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.flowLayoutPanel3);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "الدرجات الخام";
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.flowLayoutPanel1);
            this.tabPage3.Controls.Add(this.panel5);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "النتائج";
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dataGridView1);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "المفحوصون";
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.label764);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "عن البرنامج";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Controls.Add(this.examined_nametxt, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.examined_jobtxt, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.examined_phonetxt, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.examined_schooltxt, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.examined_classtxt, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.examiner_nametxt, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.examiner_phonetxt, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.comboBox11, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBox7, 2, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBox8, 3, 7);
            this.tableLayoutPanel1.Controls.Add(this.comboBox12, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBox10, 2, 8);
            this.tableLayoutPanel1.Controls.Add(this.comboBox9, 3, 8);
            this.tableLayoutPanel1.Controls.Add(this.yeartxt, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.monthtxt, 2, 9);
            this.tableLayoutPanel1.Controls.Add(this.daytxt, 3, 9);
            this.tableLayoutPanel1.Controls.Add(this.button1, 1, 10);
            this.addCaptions(this.tableLayoutPanel1, 0, 0, true, "اسم المفحوص", "المهنة", "الهاتف", "المدرسة", "الصف", "اسم الفاحص", "هاتف الفاحص", "تاريخ الميلاد (يوم / شهر / سنة)", "تاريخ الاختبار (يوم / شهر / سنة)", "العمر (سنة / شهر / يوم)");
            this.tableLayoutPanel1.AutoSize = true;
            this.tableLayoutPanel1.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.None;
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(20, 20);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 11;
            this.tableLayoutPanel1.SetColumnSpan(this.examined_nametxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examined_jobtxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examined_phonetxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examined_schooltxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examined_classtxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examiner_nametxt, 3);
            this.tableLayoutPanel1.SetColumnSpan(this.examiner_phonetxt, 3);
            // 
            // examined_nametxt
            // 
            this.examined_nametxt.Name = "examined_nametxt";
            this.examined_nametxt.Size = new System.Drawing.Size(300, 24);
            this.examined_nametxt.TabIndex = 0;
            // 
            // examined_jobtxt
            // 
            this.examined_jobtxt.Name = "examined_jobtxt";
            this.examined_jobtxt.Size = new System.Drawing.Size(300, 24);
            this.examined_jobtxt.TabIndex = 1;
            // 
            // examined_phonetxt
            // 
            this.examined_phonetxt.Name = "examined_phonetxt";
            this.examined_phonetxt.Size = new System.Drawing.Size(300, 24);
            this.examined_phonetxt.TabIndex = 2;
            // 
            // examined_schooltxt
            // 
            this.examined_schooltxt.Name = "examined_schooltxt";
            this.examined_schooltxt.Size = new System.Drawing.Size(300, 24);
            this.examined_schooltxt.TabIndex = 3;
            // 
            // examined_classtxt
            // 
            this.examined_classtxt.Name = "examined_classtxt";
            this.examined_classtxt.Size = new System.Drawing.Size(300, 24);
            this.examined_classtxt.TabIndex = 4;
            // 
            // examiner_nametxt
            // 
            this.examiner_nametxt.Name = "examiner_nametxt";
            this.examiner_nametxt.Size = new System.Drawing.Size(300, 24);
            this.examiner_nametxt.TabIndex = 5;
            // 
            // examiner_phonetxt
            // 
            this.examiner_phonetxt.Name = "examiner_phonetxt";
            this.examiner_phonetxt.Size = new System.Drawing.Size(300, 24);
            this.examiner_phonetxt.TabIndex = 6;
            // 
            // comboBox11
            // 
            this.comboBox11.Items.AddRange(new object[] {
            "يوم",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.comboBox11.Name = "comboBox11";
            this.comboBox11.Size = new System.Drawing.Size(80, 24);
            this.comboBox11.TabIndex = 7;
            // 
            // comboBox7
            // 
            this.comboBox7.Items.AddRange(new object[] {
            "شهر",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox7.Name = "comboBox7";
            this.comboBox7.Size = new System.Drawing.Size(80, 24);
            this.comboBox7.TabIndex = 8;
            // 
            // comboBox8
            // 
            this.comboBox8.Name = "comboBox8";
            this.comboBox8.Size = new System.Drawing.Size(80, 24);
            this.comboBox8.TabIndex = 9;
            // 
            // comboBox12
            // 
            this.comboBox12.Items.AddRange(new object[] {
            "يوم",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12",
            "13",
            "14",
            "15",
            "16",
            "17",
            "18",
            "19",
            "20",
            "21",
            "22",
            "23",
            "24",
            "25",
            "26",
            "27",
            "28",
            "29",
            "30",
            "31"});
            this.comboBox12.Name = "comboBox12";
            this.comboBox12.Size = new System.Drawing.Size(80, 24);
            this.comboBox12.TabIndex = 10;
            // 
            // comboBox10
            // 
            this.comboBox10.Items.AddRange(new object[] {
            "شهر",
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8",
            "9",
            "10",
            "11",
            "12"});
            this.comboBox10.Name = "comboBox10";
            this.comboBox10.Size = new System.Drawing.Size(80, 24);
            this.comboBox10.TabIndex = 11;
            // 
            // comboBox9
            // 
            this.comboBox9.Name = "comboBox9";
            this.comboBox9.Size = new System.Drawing.Size(80, 24);
            this.comboBox9.TabIndex = 12;
            // 
            // yeartxt
            // 
            this.yeartxt.Maximum = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.yeartxt.Name = "yeartxt";
            this.yeartxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yeartxt.Size = new System.Drawing.Size(80, 24);
            this.yeartxt.TabIndex = 13;
            // 
            // monthtxt
            // 
            this.monthtxt.Maximum = new decimal(new int[] {
            11,
            0,
            0,
            0});
            this.monthtxt.Name = "monthtxt";
            this.monthtxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.monthtxt.Size = new System.Drawing.Size(80, 24);
            this.monthtxt.TabIndex = 14;
            // 
            // daytxt
            // 
            this.daytxt.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.daytxt.Name = "daytxt";
            this.daytxt.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.daytxt.Size = new System.Drawing.Size(80, 24);
            this.daytxt.TabIndex = 15;
            // 
            // button1
            // 
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(120, 32);
            this.button1.TabIndex = 16;
            this.button1.Text = "بدء الاختبار";
            this.button1.Click += new System.EventHandler(this.begintest);
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel2);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel8);
            this.flowLayoutPanel3.Controls.Add(this.tableLayoutPanel10);
            this.flowLayoutPanel3.Controls.Add(this.button2);
            this.flowLayoutPanel3.AutoScroll = true;
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.Controls.Add(this.textBox20, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox9, 3, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox12, 6, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox118, 7, 1);
            this.tableLayoutPanel2.Controls.Add(this.textBox27, 1, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBox15, 2, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBox19, 6, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBox119, 7, 2);
            this.tableLayoutPanel2.Controls.Add(this.textBox34, 1, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBox24, 4, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBox26, 6, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBox120, 7, 3);
            this.tableLayoutPanel2.Controls.Add(this.textBox41, 1, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox30, 3, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox33, 6, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox121, 7, 4);
            this.tableLayoutPanel2.Controls.Add(this.textBox48, 1, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox36, 2, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox40, 6, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox122, 7, 5);
            this.tableLayoutPanel2.Controls.Add(this.textBox55, 1, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBox45, 4, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBox47, 6, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBox123, 7, 6);
            this.tableLayoutPanel2.Controls.Add(this.textBox62, 1, 7);
            this.tableLayoutPanel2.Controls.Add(this.textBox53, 5, 7);
            this.tableLayoutPanel2.Controls.Add(this.textBox54, 6, 7);
            this.tableLayoutPanel2.Controls.Add(this.textBox124, 7, 7);
            this.tableLayoutPanel2.Controls.Add(this.textBox69, 1, 8);
            this.tableLayoutPanel2.Controls.Add(this.textBox58, 3, 8);
            this.tableLayoutPanel2.Controls.Add(this.textBox61, 6, 8);
            this.tableLayoutPanel2.Controls.Add(this.textBox125, 7, 8);
            this.tableLayoutPanel2.Controls.Add(this.textBox76, 1, 9);
            this.tableLayoutPanel2.Controls.Add(this.textBox64, 2, 9);
            this.tableLayoutPanel2.Controls.Add(this.textBox68, 6, 9);
            this.tableLayoutPanel2.Controls.Add(this.textBox126, 7, 9);
            this.tableLayoutPanel2.Controls.Add(this.textBox83, 1, 10);
            this.tableLayoutPanel2.Controls.Add(this.textBox74, 5, 10);
            this.tableLayoutPanel2.Controls.Add(this.textBox75, 6, 10);
            this.tableLayoutPanel2.Controls.Add(this.textBox127, 7, 10);
            this.tableLayoutPanel2.Controls.Add(this.textBox90, 1, 11);
            this.tableLayoutPanel2.Controls.Add(this.textBox80, 4, 11);
            this.tableLayoutPanel2.Controls.Add(this.textBox82, 6, 11);
            this.tableLayoutPanel2.Controls.Add(this.textBox128, 7, 11);
            this.tableLayoutPanel2.Controls.Add(this.textBox97, 1, 12);
            this.tableLayoutPanel2.Controls.Add(this.textBox86, 3, 12);
            this.tableLayoutPanel2.Controls.Add(this.textBox89, 6, 12);
            this.tableLayoutPanel2.Controls.Add(this.textBox129, 7, 12);
            this.tableLayoutPanel2.Controls.Add(this.textBox104, 1, 13);
            this.tableLayoutPanel2.Controls.Add(this.textBox92, 2, 13);
            this.tableLayoutPanel2.Controls.Add(this.textBox96, 6, 13);
            this.tableLayoutPanel2.Controls.Add(this.textBox130, 7, 13);
            this.tableLayoutPanel2.Controls.Add(this.textBox111, 1, 14);
            this.tableLayoutPanel2.Controls.Add(this.textBox102, 5, 14);
            this.tableLayoutPanel2.Controls.Add(this.textBox103, 6, 14);
            this.tableLayoutPanel2.Controls.Add(this.textBox131, 7, 14);
            this.tableLayoutPanel2.Controls.Add(this.textBox112, 1, 15);
            this.tableLayoutPanel2.Controls.Add(this.textBox107, 3, 15);
            this.tableLayoutPanel2.Controls.Add(this.textBox110, 6, 15);
            this.tableLayoutPanel2.Controls.Add(this.textBox132, 7, 15);
            this.tableLayoutPanel2.Controls.Add(this.textBox113, 3, 16);
            this.tableLayoutPanel2.Controls.Add(this.textBox114, 4, 16);
            this.tableLayoutPanel2.Controls.Add(this.textBox115, 5, 16);
            this.tableLayoutPanel2.Controls.Add(this.textBox116, 6, 16);
            this.tableLayoutPanel2.Controls.Add(this.textBox117, 7, 16);
            this.addCaptions(this.tableLayoutPanel2, 0, 0, false, "الاختبار الفرعي", "الدرجة الخام", "الفهم اللفظي", "الاستدلال الإدراكي", "الذاكرة العاملة", "سرعة المعالجة", "الدرجة الموزونة", "الدرجة الموزونة (20-34)");
            this.addCaptions(this.tableLayoutPanel2, 0, 1, true, "تصميم المكعبات (BD)", "المتشابهات (SI)", "مدى الأرقام (DS)", "المصفوفات (MR)", "المفردات (VC)", "الحساب (AR)", "البحث عن الرموز (SS)", "الألغاز البصرية (VP)", "المعلومات (IN)", "الترميز (CD)", "تتابع الحروف والأرقام (LN)", "الموازنة بالأوزان (FW)", "الفهم (CO)", "الشطب (CA)", "تكملة الصور (PCm)");
            this.addCaptions(this.tableLayoutPanel2, 0, 16, false, "مجموع الدرجات الموزونة");
            this.addCaptions(this.tableLayoutPanel2, 3, 17, false, "الفهم اللفظي", "الاستدلال الإدراكي", "الذاكرة العاملة", "سرعة المعالجة", "الدرجة الكلية");
            this.tableLayoutPanel2.AutoSize = true;
            this.tableLayoutPanel2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel2.ColumnCount = 8;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 18;
            // 
            // textBox20
            // 
            this.textBox20.Name = "textBox20";
            this.textBox20.Size = new System.Drawing.Size(45, 24);
            this.textBox20.TabIndex = 0;
            this.textBox20.Tag = "r1";
            this.textBox20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox20.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox9
            // 
            this.textBox9.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox9.Name = "textBox9";
            this.textBox9.ReadOnly = true;
            this.textBox9.Size = new System.Drawing.Size(45, 24);
            this.textBox9.TabStop = false;
            // 
            // textBox12
            // 
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(45, 24);
            this.textBox12.TabStop = false;
            // 
            // textBox118
            // 
            this.textBox118.Name = "textBox118";
            this.textBox118.ReadOnly = true;
            this.textBox118.Size = new System.Drawing.Size(45, 24);
            this.textBox118.TabStop = false;
            // 
            // textBox27
            // 
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(45, 24);
            this.textBox27.TabIndex = 1;
            this.textBox27.Tag = "r2";
            this.textBox27.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox27.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox15
            // 
            this.textBox15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox15.Name = "textBox15";
            this.textBox15.ReadOnly = true;
            this.textBox15.Size = new System.Drawing.Size(45, 24);
            this.textBox15.TabStop = false;
            // 
            // textBox19
            // 
            this.textBox19.Name = "textBox19";
            this.textBox19.ReadOnly = true;
            this.textBox19.Size = new System.Drawing.Size(45, 24);
            this.textBox19.TabStop = false;
            // 
            // textBox119
            // 
            this.textBox119.Name = "textBox119";
            this.textBox119.ReadOnly = true;
            this.textBox119.Size = new System.Drawing.Size(45, 24);
            this.textBox119.TabStop = false;
            // 
            // textBox34
            // 
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(45, 24);
            this.textBox34.TabIndex = 2;
            this.textBox34.Tag = "r3";
            this.textBox34.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox34.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox24
            // 
            this.textBox24.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox24.Name = "textBox24";
            this.textBox24.ReadOnly = true;
            this.textBox24.Size = new System.Drawing.Size(45, 24);
            this.textBox24.TabStop = false;
            // 
            // textBox26
            // 
            this.textBox26.Name = "textBox26";
            this.textBox26.ReadOnly = true;
            this.textBox26.Size = new System.Drawing.Size(45, 24);
            this.textBox26.TabStop = false;
            // 
            // textBox120
            // 
            this.textBox120.Name = "textBox120";
            this.textBox120.ReadOnly = true;
            this.textBox120.Size = new System.Drawing.Size(45, 24);
            this.textBox120.TabStop = false;
            // 
            // textBox41
            // 
            this.textBox41.Name = "textBox41";
            this.textBox41.Size = new System.Drawing.Size(45, 24);
            this.textBox41.TabIndex = 3;
            this.textBox41.Tag = "r4";
            this.textBox41.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox41.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox30
            // 
            this.textBox30.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox30.Name = "textBox30";
            this.textBox30.ReadOnly = true;
            this.textBox30.Size = new System.Drawing.Size(45, 24);
            this.textBox30.TabStop = false;
            // 
            // textBox33
            // 
            this.textBox33.Name = "textBox33";
            this.textBox33.ReadOnly = true;
            this.textBox33.Size = new System.Drawing.Size(45, 24);
            this.textBox33.TabStop = false;
            // 
            // textBox121
            // 
            this.textBox121.Name = "textBox121";
            this.textBox121.ReadOnly = true;
            this.textBox121.Size = new System.Drawing.Size(45, 24);
            this.textBox121.TabStop = false;
            // 
            // textBox48
            // 
            this.textBox48.Name = "textBox48";
            this.textBox48.Size = new System.Drawing.Size(45, 24);
            this.textBox48.TabIndex = 4;
            this.textBox48.Tag = "r5";
            this.textBox48.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox48.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox36
            // 
            this.textBox36.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox36.Name = "textBox36";
            this.textBox36.ReadOnly = true;
            this.textBox36.Size = new System.Drawing.Size(45, 24);
            this.textBox36.TabStop = false;
            // 
            // textBox40
            // 
            this.textBox40.Name = "textBox40";
            this.textBox40.ReadOnly = true;
            this.textBox40.Size = new System.Drawing.Size(45, 24);
            this.textBox40.TabStop = false;
            // 
            // textBox122
            // 
            this.textBox122.Name = "textBox122";
            this.textBox122.ReadOnly = true;
            this.textBox122.Size = new System.Drawing.Size(45, 24);
            this.textBox122.TabStop = false;
            // 
            // textBox55
            // 
            this.textBox55.Name = "textBox55";
            this.textBox55.Size = new System.Drawing.Size(45, 24);
            this.textBox55.TabIndex = 5;
            this.textBox55.Tag = "r6";
            this.textBox55.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox55.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox45
            // 
            this.textBox45.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox45.Name = "textBox45";
            this.textBox45.ReadOnly = true;
            this.textBox45.Size = new System.Drawing.Size(45, 24);
            this.textBox45.TabStop = false;
            // 
            // textBox47
            // 
            this.textBox47.Name = "textBox47";
            this.textBox47.ReadOnly = true;
            this.textBox47.Size = new System.Drawing.Size(45, 24);
            this.textBox47.TabStop = false;
            // 
            // textBox123
            // 
            this.textBox123.Name = "textBox123";
            this.textBox123.ReadOnly = true;
            this.textBox123.Size = new System.Drawing.Size(45, 24);
            this.textBox123.TabStop = false;
            // 
            // textBox62
            // 
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(45, 24);
            this.textBox62.TabIndex = 6;
            this.textBox62.Tag = "r7";
            this.textBox62.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox62.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox53
            // 
            this.textBox53.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox53.Name = "textBox53";
            this.textBox53.ReadOnly = true;
            this.textBox53.Size = new System.Drawing.Size(45, 24);
            this.textBox53.TabStop = false;
            // 
            // textBox54
            // 
            this.textBox54.Name = "textBox54";
            this.textBox54.ReadOnly = true;
            this.textBox54.Size = new System.Drawing.Size(45, 24);
            this.textBox54.TabStop = false;
            // 
            // textBox124
            // 
            this.textBox124.Name = "textBox124";
            this.textBox124.ReadOnly = true;
            this.textBox124.Size = new System.Drawing.Size(45, 24);
            this.textBox124.TabStop = false;
            // 
            // textBox69
            // 
            this.textBox69.Name = "textBox69";
            this.textBox69.Size = new System.Drawing.Size(45, 24);
            this.textBox69.TabIndex = 7;
            this.textBox69.Tag = "r8";
            this.textBox69.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox69.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox58
            // 
            this.textBox58.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox58.Name = "textBox58";
            this.textBox58.ReadOnly = true;
            this.textBox58.Size = new System.Drawing.Size(45, 24);
            this.textBox58.TabStop = false;
            // 
            // textBox61
            // 
            this.textBox61.Name = "textBox61";
            this.textBox61.ReadOnly = true;
            this.textBox61.Size = new System.Drawing.Size(45, 24);
            this.textBox61.TabStop = false;
            // 
            // textBox125
            // 
            this.textBox125.Name = "textBox125";
            this.textBox125.ReadOnly = true;
            this.textBox125.Size = new System.Drawing.Size(45, 24);
            this.textBox125.TabStop = false;
            // 
            // textBox76
            // 
            this.textBox76.Name = "textBox76";
            this.textBox76.Size = new System.Drawing.Size(45, 24);
            this.textBox76.TabIndex = 8;
            this.textBox76.Tag = "r9";
            this.textBox76.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox76.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox64
            // 
            this.textBox64.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox64.Name = "textBox64";
            this.textBox64.ReadOnly = true;
            this.textBox64.Size = new System.Drawing.Size(45, 24);
            this.textBox64.TabStop = false;
            // 
            // textBox68
            // 
            this.textBox68.Name = "textBox68";
            this.textBox68.ReadOnly = true;
            this.textBox68.Size = new System.Drawing.Size(45, 24);
            this.textBox68.TabStop = false;
            // 
            // textBox126
            // 
            this.textBox126.Name = "textBox126";
            this.textBox126.ReadOnly = true;
            this.textBox126.Size = new System.Drawing.Size(45, 24);
            this.textBox126.TabStop = false;
            // 
            // textBox83
            // 
            this.textBox83.Name = "textBox83";
            this.textBox83.Size = new System.Drawing.Size(45, 24);
            this.textBox83.TabIndex = 9;
            this.textBox83.Tag = "r10";
            this.textBox83.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox83.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox74
            // 
            this.textBox74.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox74.Name = "textBox74";
            this.textBox74.ReadOnly = true;
            this.textBox74.Size = new System.Drawing.Size(45, 24);
            this.textBox74.TabStop = false;
            // 
            // textBox75
            // 
            this.textBox75.Name = "textBox75";
            this.textBox75.ReadOnly = true;
            this.textBox75.Size = new System.Drawing.Size(45, 24);
            this.textBox75.TabStop = false;
            // 
            // textBox127
            // 
            this.textBox127.Name = "textBox127";
            this.textBox127.ReadOnly = true;
            this.textBox127.Size = new System.Drawing.Size(45, 24);
            this.textBox127.TabStop = false;
            // 
            // textBox90
            // 
            this.textBox90.Name = "textBox90";
            this.textBox90.Size = new System.Drawing.Size(45, 24);
            this.textBox90.TabIndex = 10;
            this.textBox90.Tag = "r11";
            this.textBox90.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox90.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox80
            // 
            this.textBox80.BackColor = System.Drawing.Color.LightGray;
            this.textBox80.Name = "textBox80";
            this.textBox80.ReadOnly = true;
            this.textBox80.Size = new System.Drawing.Size(45, 24);
            this.textBox80.TabStop = false;
            // 
            // textBox82
            // 
            this.textBox82.Name = "textBox82";
            this.textBox82.ReadOnly = true;
            this.textBox82.Size = new System.Drawing.Size(45, 24);
            this.textBox82.TabStop = false;
            this.textBox82.Text = "(    )";
            // 
            // textBox128
            // 
            this.textBox128.Name = "textBox128";
            this.textBox128.ReadOnly = true;
            this.textBox128.Size = new System.Drawing.Size(45, 24);
            this.textBox128.TabStop = false;
            // 
            // textBox97
            // 
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(45, 24);
            this.textBox97.TabIndex = 11;
            this.textBox97.Tag = "r12";
            this.textBox97.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox97.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox86
            // 
            this.textBox86.BackColor = System.Drawing.Color.LightGray;
            this.textBox86.Name = "textBox86";
            this.textBox86.ReadOnly = true;
            this.textBox86.Size = new System.Drawing.Size(45, 24);
            this.textBox86.TabStop = false;
            // 
            // textBox89
            // 
            this.textBox89.Name = "textBox89";
            this.textBox89.ReadOnly = true;
            this.textBox89.Size = new System.Drawing.Size(45, 24);
            this.textBox89.TabStop = false;
            this.textBox89.Text = "(    )";
            // 
            // textBox129
            // 
            this.textBox129.Name = "textBox129";
            this.textBox129.ReadOnly = true;
            this.textBox129.Size = new System.Drawing.Size(45, 24);
            this.textBox129.TabStop = false;
            // 
            // textBox104
            // 
            this.textBox104.Name = "textBox104";
            this.textBox104.Size = new System.Drawing.Size(45, 24);
            this.textBox104.TabIndex = 12;
            this.textBox104.Tag = "r13";
            this.textBox104.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox104.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox92
            // 
            this.textBox92.BackColor = System.Drawing.Color.LightGray;
            this.textBox92.Name = "textBox92";
            this.textBox92.ReadOnly = true;
            this.textBox92.Size = new System.Drawing.Size(45, 24);
            this.textBox92.TabStop = false;
            // 
            // textBox96
            // 
            this.textBox96.Name = "textBox96";
            this.textBox96.ReadOnly = true;
            this.textBox96.Size = new System.Drawing.Size(45, 24);
            this.textBox96.TabStop = false;
            this.textBox96.Text = "(    )";
            // 
            // textBox130
            // 
            this.textBox130.Name = "textBox130";
            this.textBox130.ReadOnly = true;
            this.textBox130.Size = new System.Drawing.Size(45, 24);
            this.textBox130.TabStop = false;
            // 
            // textBox111
            // 
            this.textBox111.Name = "textBox111";
            this.textBox111.Size = new System.Drawing.Size(45, 24);
            this.textBox111.TabIndex = 13;
            this.textBox111.Tag = "r14";
            this.textBox111.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox111.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox102
            // 
            this.textBox102.BackColor = System.Drawing.Color.LightGray;
            this.textBox102.Name = "textBox102";
            this.textBox102.ReadOnly = true;
            this.textBox102.Size = new System.Drawing.Size(45, 24);
            this.textBox102.TabStop = false;
            // 
            // textBox103
            // 
            this.textBox103.Name = "textBox103";
            this.textBox103.ReadOnly = true;
            this.textBox103.Size = new System.Drawing.Size(45, 24);
            this.textBox103.TabStop = false;
            this.textBox103.Text = "(    )";
            // 
            // textBox131
            // 
            this.textBox131.Name = "textBox131";
            this.textBox131.ReadOnly = true;
            this.textBox131.Size = new System.Drawing.Size(45, 24);
            this.textBox131.TabStop = false;
            // 
            // textBox112
            // 
            this.textBox112.Name = "textBox112";
            this.textBox112.Size = new System.Drawing.Size(45, 24);
            this.textBox112.TabIndex = 14;
            this.textBox112.Tag = "r15";
            this.textBox112.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtboxpress);
            this.textBox112.Leave += new System.EventHandler(this.getmark);
            // 
            // textBox107
            // 
            this.textBox107.BackColor = System.Drawing.Color.LightGray;
            this.textBox107.Name = "textBox107";
            this.textBox107.ReadOnly = true;
            this.textBox107.Size = new System.Drawing.Size(45, 24);
            this.textBox107.TabStop = false;
            // 
            // textBox110
            // 
            this.textBox110.Name = "textBox110";
            this.textBox110.ReadOnly = true;
            this.textBox110.Size = new System.Drawing.Size(45, 24);
            this.textBox110.TabStop = false;
            this.textBox110.Text = "(    )";
            // 
            // textBox132
            // 
            this.textBox132.Name = "textBox132";
            this.textBox132.ReadOnly = true;
            this.textBox132.Size = new System.Drawing.Size(45, 24);
            this.textBox132.TabStop = false;
            // 
            // textBox113
            // 
            this.textBox113.Name = "textBox113";
            this.textBox113.ReadOnly = true;
            this.textBox113.Size = new System.Drawing.Size(45, 24);
            this.textBox113.TabStop = false;
            // 
            // textBox114
            // 
            this.textBox114.Name = "textBox114";
            this.textBox114.ReadOnly = true;
            this.textBox114.Size = new System.Drawing.Size(45, 24);
            this.textBox114.TabStop = false;
            // 
            // textBox115
            // 
            this.textBox115.Name = "textBox115";
            this.textBox115.ReadOnly = true;
            this.textBox115.Size = new System.Drawing.Size(45, 24);
            this.textBox115.TabStop = false;
            // 
            // textBox116
            // 
            this.textBox116.Name = "textBox116";
            this.textBox116.ReadOnly = true;
            this.textBox116.Size = new System.Drawing.Size(45, 24);
            this.textBox116.TabStop = false;
            // 
            // textBox117
            // 
            this.textBox117.Name = "textBox117";
            this.textBox117.ReadOnly = true;
            this.textBox117.Size = new System.Drawing.Size(45, 24);
            this.textBox117.TabStop = false;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.Controls.Add(this.textBox135, 1, 1);
            this.tableLayoutPanel8.Controls.Add(this.label602, 2, 1);
            this.tableLayoutPanel8.Controls.Add(this.textBox136, 1, 2);
            this.tableLayoutPanel8.Controls.Add(this.label604, 2, 2);
            this.tableLayoutPanel8.Controls.Add(this.textBox137, 1, 3);
            this.tableLayoutPanel8.Controls.Add(this.label606, 2, 3);
            this.tableLayoutPanel8.Controls.Add(this.textBox138, 1, 4);
            this.tableLayoutPanel8.Controls.Add(this.label608, 2, 4);
            this.addCaptions(this.tableLayoutPanel8, 0, 0, false, "درجات العمليات", "الدرجة الخام", "الدرجة الموزونة");
            this.addCaptions(this.tableLayoutPanel8, 0, 1, true, "تصميم المكعبات بلا زمن إضافي (BDN)", "مدى الأرقام للأمام (DSF)", "مدى الأرقام للخلف (DSB)", "مدى الأرقام بالتسلسل (DSS)");
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel8.ColumnCount = 3;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 5;
            // 
            // textBox135
            // 
            this.textBox135.Name = "textBox135";
            this.textBox135.Size = new System.Drawing.Size(45, 24);
            this.textBox135.TabIndex = 0;
            this.textBox135.Tag = "s1";
            this.textBox135.Leave += new System.EventHandler(this.textBox135_Leave);
            // 
            // label602
            // 
            this.label602.Name = "label602";
            this.label602.Size = new System.Drawing.Size(60, 24);
            this.label602.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox136
            // 
            this.textBox136.Name = "textBox136";
            this.textBox136.Size = new System.Drawing.Size(45, 24);
            this.textBox136.TabIndex = 1;
            this.textBox136.Tag = "s2";
            this.textBox136.Leave += new System.EventHandler(this.textBox135_Leave);
            // 
            // label604
            // 
            this.label604.Name = "label604";
            this.label604.Size = new System.Drawing.Size(60, 24);
            this.label604.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox137
            // 
            this.textBox137.Name = "textBox137";
            this.textBox137.Size = new System.Drawing.Size(45, 24);
            this.textBox137.TabIndex = 2;
            this.textBox137.Tag = "s3";
            this.textBox137.Leave += new System.EventHandler(this.textBox135_Leave);
            // 
            // label606
            // 
            this.label606.Name = "label606";
            this.label606.Size = new System.Drawing.Size(60, 24);
            this.label606.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox138
            // 
            this.textBox138.Name = "textBox138";
            this.textBox138.Size = new System.Drawing.Size(45, 24);
            this.textBox138.TabIndex = 3;
            this.textBox138.Tag = "s4";
            this.textBox138.Leave += new System.EventHandler(this.textBox135_Leave);
            // 
            // label608
            // 
            this.label608.Name = "label608";
            this.label608.Size = new System.Drawing.Size(60, 24);
            this.label608.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.Controls.Add(this.textBox133, 1, 1);
            this.tableLayoutPanel10.Controls.Add(this.label605, 2, 1);
            this.tableLayoutPanel10.Controls.Add(this.textBox134, 1, 2);
            this.tableLayoutPanel10.Controls.Add(this.label607, 2, 2);
            this.tableLayoutPanel10.Controls.Add(this.textBox1, 1, 3);
            this.tableLayoutPanel10.Controls.Add(this.label453, 2, 3);
            this.tableLayoutPanel10.Controls.Add(this.textBox4, 1, 4);
            this.tableLayoutPanel10.Controls.Add(this.label462, 2, 4);
            this.addCaptions(this.tableLayoutPanel10, 0, 0, false, "أطول مدى", "الدرجة الخام", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel10, 0, 1, true, "أطول مدى للأمام (LDSF)", "أطول مدى للخلف (LDSB)", "أطول مدى بالتسلسل (LDSS)", "أطول تتابع حروف وأرقام (LLNS)");
            this.tableLayoutPanel10.AutoSize = true;
            this.tableLayoutPanel10.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel10.ColumnCount = 3;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            // 
            // textBox133
            // 
            this.textBox133.Name = "textBox133";
            this.textBox133.Size = new System.Drawing.Size(45, 24);
            this.textBox133.TabIndex = 0;
            this.textBox133.Tag = "t1";
            this.textBox133.Leave += new System.EventHandler(this.textBox133_Leave);
            // 
            // label605
            // 
            this.label605.Name = "label605";
            this.label605.Size = new System.Drawing.Size(60, 24);
            this.label605.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox134
            // 
            this.textBox134.Name = "textBox134";
            this.textBox134.Size = new System.Drawing.Size(45, 24);
            this.textBox134.TabIndex = 1;
            this.textBox134.Tag = "t2";
            this.textBox134.Leave += new System.EventHandler(this.textBox133_Leave);
            // 
            // label607
            // 
            this.label607.Name = "label607";
            this.label607.Size = new System.Drawing.Size(60, 24);
            this.label607.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox1
            // 
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(45, 24);
            this.textBox1.TabIndex = 2;
            this.textBox1.Tag = "t3";
            this.textBox1.Leave += new System.EventHandler(this.textBox133_Leave);
            // 
            // label453
            // 
            this.label453.Name = "label453";
            this.label453.Size = new System.Drawing.Size(60, 24);
            this.label453.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // textBox4
            // 
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(45, 24);
            this.textBox4.TabIndex = 3;
            this.textBox4.Tag = "t4";
            this.textBox4.Leave += new System.EventHandler(this.textBox133_Leave);
            // 
            // label462
            // 
            this.label462.Name = "label462";
            this.label462.Size = new System.Drawing.Size(60, 24);
            this.label462.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // button2
            // 
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(120, 32);
            this.button2.Text = "النتائج";
            this.button2.Click += new System.EventHandler(this.getresults);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.savebtn);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(1184, 40);
            // 
            // savebtn
            // 
            this.savebtn.Location = new System.Drawing.Point(8, 4);
            this.savebtn.Name = "savebtn";
            this.savebtn.Size = new System.Drawing.Size(140, 32);
            this.savebtn.Text = "حفظ المفحوص";
            this.savebtn.Click += new System.EventHandler(this.save_examined);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel15);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel3);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel4);
            this.flowLayoutPanel2.Controls.Add(this.mychart);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel5);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel6);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel7);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel9);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel11);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel12);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel13);
            this.flowLayoutPanel2.Controls.Add(this.tableLayoutPanel14);
            this.flowLayoutPanel2.Controls.Add(this.groupBox12);
            this.flowLayoutPanel2.Controls.Add(this.groupBox13);
            this.flowLayoutPanel2.AutoScroll = true;
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(1175, 680);
            this.flowLayoutPanel2.WrapContents = false;
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.Controls.Add(this.label391, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.label393, 3, 0);
            this.tableLayoutPanel15.Controls.Add(this.label748, 1, 1);
            this.tableLayoutPanel15.Controls.Add(this.label750, 3, 1);
            this.tableLayoutPanel15.Controls.Add(this.label752, 1, 2);
            this.tableLayoutPanel15.Controls.Add(this.label754, 3, 2);
            this.tableLayoutPanel15.Controls.Add(this.label756, 1, 3);
            this.tableLayoutPanel15.Controls.Add(this.label758, 3, 3);
            this.tableLayoutPanel15.Controls.Add(this.label760, 1, 4);
            this.tableLayoutPanel15.Controls.Add(this.label762, 3, 4);
            this.addCaptions(this.tableLayoutPanel15, 0, 0, true, "اسم المفحوص", "تاريخ الميلاد", "المهنة", "المدرسة", "الفاحص");
            this.addCaptions(this.tableLayoutPanel15, 2, 0, true, "العمر", "تاريخ الاختبار", "الهاتف", "الصف", "هاتف الفاحص");
            this.tableLayoutPanel15.AutoSize = true;
            this.tableLayoutPanel15.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel15.ColumnCount = 4;
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 5;
            // 
            // label391
            // 
            this.label391.Name = "label391";
            this.label391.Size = new System.Drawing.Size(260, 24);
            this.label391.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label393
            // 
            this.label393.Name = "label393";
            this.label393.Size = new System.Drawing.Size(260, 24);
            this.label393.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label748
            // 
            this.label748.Name = "label748";
            this.label748.Size = new System.Drawing.Size(260, 24);
            this.label748.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label750
            // 
            this.label750.Name = "label750";
            this.label750.Size = new System.Drawing.Size(260, 24);
            this.label750.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label752
            // 
            this.label752.Name = "label752";
            this.label752.Size = new System.Drawing.Size(260, 24);
            this.label752.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label754
            // 
            this.label754.Name = "label754";
            this.label754.Size = new System.Drawing.Size(260, 24);
            this.label754.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label756
            // 
            this.label756.Name = "label756";
            this.label756.Size = new System.Drawing.Size(260, 24);
            this.label756.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label758
            // 
            this.label758.Name = "label758";
            this.label758.Size = new System.Drawing.Size(260, 24);
            this.label758.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label760
            // 
            this.label760.Name = "label760";
            this.label760.Size = new System.Drawing.Size(260, 24);
            this.label760.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label762
            // 
            this.label762.Name = "label762";
            this.label762.Size = new System.Drawing.Size(260, 24);
            this.label762.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.Controls.Add(this.comboBox6, 4, 0);
            this.tableLayoutPanel3.Controls.Add(this.label42, 1, 2);
            this.tableLayoutPanel3.Controls.Add(this.label43, 2, 2);
            this.tableLayoutPanel3.Controls.Add(this.label44, 3, 2);
            this.tableLayoutPanel3.Controls.Add(this.label45, 4, 2);
            this.tableLayoutPanel3.Controls.Add(this.label46, 1, 3);
            this.tableLayoutPanel3.Controls.Add(this.label47, 2, 3);
            this.tableLayoutPanel3.Controls.Add(this.label48, 3, 3);
            this.tableLayoutPanel3.Controls.Add(this.label49, 4, 3);
            this.tableLayoutPanel3.Controls.Add(this.label50, 1, 4);
            this.tableLayoutPanel3.Controls.Add(this.label51, 2, 4);
            this.tableLayoutPanel3.Controls.Add(this.label52, 3, 4);
            this.tableLayoutPanel3.Controls.Add(this.label53, 4, 4);
            this.tableLayoutPanel3.Controls.Add(this.label54, 1, 5);
            this.tableLayoutPanel3.Controls.Add(this.label55, 2, 5);
            this.tableLayoutPanel3.Controls.Add(this.label56, 3, 5);
            this.tableLayoutPanel3.Controls.Add(this.label57, 4, 5);
            this.tableLayoutPanel3.Controls.Add(this.label58, 1, 6);
            this.tableLayoutPanel3.Controls.Add(this.label59, 2, 6);
            this.tableLayoutPanel3.Controls.Add(this.label60, 3, 6);
            this.tableLayoutPanel3.Controls.Add(this.label61, 4, 6);
            this.addCaptions(this.tableLayoutPanel3, 0, 0, false, "الدرجات المركبة");
            this.addCaptions(this.tableLayoutPanel3, 3, 0, false, "فترة الثقة");
            this.addCaptions(this.tableLayoutPanel3, 0, 1, false, "المؤشر", "مجموع الدرجات الموزونة", "الدرجة المركبة", "الرتبة المئينية", "فترة الثقة");
            this.addCaptions(this.tableLayoutPanel3, 0, 2, true, "الفهم اللفظي (VCI)", "الاستدلال الإدراكي (PRI)", "الذاكرة العاملة (WMI)", "سرعة المعالجة (PSI)", "نسبة الذكاء الكلية (FSIQ)");
            this.tableLayoutPanel3.AutoSize = true;
            this.tableLayoutPanel3.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel3.ColumnCount = 5;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 7;
            // 
            // comboBox6
            // 
            this.comboBox6.Items.AddRange(new object[] {
            "90%",
            "95%"});
            this.comboBox6.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox6.Name = "comboBox6";
            this.comboBox6.Size = new System.Drawing.Size(80, 24);
            this.comboBox6.SelectedIndexChanged += new System.EventHandler(this.comboBox6_SelectedIndexChanged);
            // 
            // label42
            // 
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(90, 24);
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label43
            // 
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(90, 24);
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label44
            // 
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(90, 24);
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label45
            // 
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(90, 24);
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label46
            // 
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(90, 24);
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label47
            // 
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(90, 24);
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label48
            // 
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(90, 24);
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label49
            // 
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(90, 24);
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label50
            // 
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(90, 24);
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label51
            // 
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(90, 24);
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label52
            // 
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(90, 24);
            this.label52.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label53
            // 
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(90, 24);
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label54
            // 
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(90, 24);
            this.label54.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label55
            // 
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(90, 24);
            this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label56
            // 
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(90, 24);
            this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label57
            // 
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(90, 24);
            this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label58
            // 
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(90, 24);
            this.label58.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label59
            // 
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(90, 24);
            this.label59.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label60
            // 
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(90, 24);
            this.label60.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label61
            // 
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(90, 24);
            this.label61.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.Controls.Add(this.label417, 1, 2);
            this.tableLayoutPanel4.Controls.Add(this.label418, 2, 2);
            this.tableLayoutPanel4.Controls.Add(this.label419, 3, 2);
            this.tableLayoutPanel4.Controls.Add(this.label420, 4, 2);
            this.tableLayoutPanel4.Controls.Add(this.label421, 5, 2);
            this.tableLayoutPanel4.Controls.Add(this.label422, 6, 2);
            this.tableLayoutPanel4.Controls.Add(this.label423, 7, 2);
            this.tableLayoutPanel4.Controls.Add(this.label424, 8, 2);
            this.tableLayoutPanel4.Controls.Add(this.label425, 9, 2);
            this.tableLayoutPanel4.Controls.Add(this.label426, 10, 2);
            this.tableLayoutPanel4.Controls.Add(this.label427, 11, 2);
            this.tableLayoutPanel4.Controls.Add(this.label428, 12, 2);
            this.tableLayoutPanel4.Controls.Add(this.label429, 13, 2);
            this.tableLayoutPanel4.Controls.Add(this.label521, 14, 2);
            this.tableLayoutPanel4.Controls.Add(this.label671, 15, 2);
            this.addCaptions(this.tableLayoutPanel4, 0, 0, false, "الصفحة");
            this.addCaptions(this.tableLayoutPanel4, 1, 0, false, "VCI");
            this.addCaptions(this.tableLayoutPanel4, 5, 0, false, "PRI");
            this.addCaptions(this.tableLayoutPanel4, 10, 0, false, "WMI");
            this.addCaptions(this.tableLayoutPanel4, 13, 0, false, "PSI");
            this.addCaptions(this.tableLayoutPanel4, 1, 1, false, "SI", "VC", "IN", "CO", "BD", "MR", "VP", "FW", "PCm", "DS", "AR", "LN", "SS", "CD", "CA");
            this.addCaptions(this.tableLayoutPanel4, 0, 2, false, "الدرجة");
            for (int row = 3; row < 22; row++)
            {
                for (int column = 0; column < 16; column++)
                {
                    this.tableLayoutPanel4.Controls.Add(new System.Windows.Forms.Label { Anchor = System.Windows.Forms.AnchorStyles.None, AutoSize = true, Text = (22 - row).ToString() }, column, row);
                }
            }
            this.tableLayoutPanel4.ColumnCount = 16;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 22;
            this.tableLayoutPanel4.Size = new System.Drawing.Size(545, 345);
            // 
            // label417
            // 
            this.label417.Name = "label417";
            this.label417.Size = new System.Drawing.Size(28, 20);
            this.label417.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label418
            // 
            this.label418.Name = "label418";
            this.label418.Size = new System.Drawing.Size(28, 20);
            this.label418.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label419
            // 
            this.label419.Name = "label419";
            this.label419.Size = new System.Drawing.Size(28, 20);
            this.label419.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label420
            // 
            this.label420.Name = "label420";
            this.label420.Size = new System.Drawing.Size(28, 20);
            this.label420.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label421
            // 
            this.label421.Name = "label421";
            this.label421.Size = new System.Drawing.Size(28, 20);
            this.label421.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label422
            // 
            this.label422.Name = "label422";
            this.label422.Size = new System.Drawing.Size(28, 20);
            this.label422.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label423
            // 
            this.label423.Name = "label423";
            this.label423.Size = new System.Drawing.Size(28, 20);
            this.label423.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label424
            // 
            this.label424.Name = "label424";
            this.label424.Size = new System.Drawing.Size(28, 20);
            this.label424.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label425
            // 
            this.label425.Name = "label425";
            this.label425.Size = new System.Drawing.Size(28, 20);
            this.label425.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label426
            // 
            this.label426.Name = "label426";
            this.label426.Size = new System.Drawing.Size(28, 20);
            this.label426.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label427
            // 
            this.label427.Name = "label427";
            this.label427.Size = new System.Drawing.Size(28, 20);
            this.label427.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label428
            // 
            this.label428.Name = "label428";
            this.label428.Size = new System.Drawing.Size(28, 20);
            this.label428.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label429
            // 
            this.label429.Name = "label429";
            this.label429.Size = new System.Drawing.Size(28, 20);
            this.label429.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label521
            // 
            this.label521.Name = "label521";
            this.label521.Size = new System.Drawing.Size(28, 20);
            this.label521.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label671
            // 
            this.label671.Name = "label671";
            this.label671.Size = new System.Drawing.Size(28, 20);
            this.label671.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // mychart
            // 
            series1.Name = "Series1";
            this.mychart.Series.Add(series1);
            this.mychart.Name = "mychart";
            this.mychart.Size = new System.Drawing.Size(480, 260);
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.Controls.Add(this.label454, 5, 0);
            this.tableLayoutPanel5.Controls.Add(this.label445, 1, 1);
            this.tableLayoutPanel5.Controls.Add(this.label463, 2, 1);
            this.tableLayoutPanel5.Controls.Add(this.label472, 3, 1);
            this.tableLayoutPanel5.Controls.Add(this.label481, 4, 1);
            this.tableLayoutPanel5.Controls.Add(this.label490, 5, 1);
            this.tableLayoutPanel5.Controls.Add(this.label499, 6, 1);
            this.tableLayoutPanel5.Controls.Add(this.label446, 1, 2);
            this.tableLayoutPanel5.Controls.Add(this.label464, 2, 2);
            this.tableLayoutPanel5.Controls.Add(this.label473, 3, 2);
            this.tableLayoutPanel5.Controls.Add(this.label482, 4, 2);
            this.tableLayoutPanel5.Controls.Add(this.label491, 5, 2);
            this.tableLayoutPanel5.Controls.Add(this.label500, 6, 2);
            this.tableLayoutPanel5.Controls.Add(this.label447, 1, 3);
            this.tableLayoutPanel5.Controls.Add(this.label465, 2, 3);
            this.tableLayoutPanel5.Controls.Add(this.label474, 3, 3);
            this.tableLayoutPanel5.Controls.Add(this.label483, 4, 3);
            this.tableLayoutPanel5.Controls.Add(this.label492, 5, 3);
            this.tableLayoutPanel5.Controls.Add(this.label501, 6, 3);
            this.tableLayoutPanel5.Controls.Add(this.label448, 1, 4);
            this.tableLayoutPanel5.Controls.Add(this.label466, 2, 4);
            this.tableLayoutPanel5.Controls.Add(this.label475, 3, 4);
            this.tableLayoutPanel5.Controls.Add(this.label484, 4, 4);
            this.tableLayoutPanel5.Controls.Add(this.label493, 5, 4);
            this.tableLayoutPanel5.Controls.Add(this.label502, 6, 4);
            this.tableLayoutPanel5.Controls.Add(this.label449, 1, 5);
            this.tableLayoutPanel5.Controls.Add(this.label467, 2, 5);
            this.tableLayoutPanel5.Controls.Add(this.label476, 3, 5);
            this.tableLayoutPanel5.Controls.Add(this.label485, 4, 5);
            this.tableLayoutPanel5.Controls.Add(this.label494, 5, 5);
            this.tableLayoutPanel5.Controls.Add(this.label503, 6, 5);
            this.tableLayoutPanel5.Controls.Add(this.label450, 1, 6);
            this.tableLayoutPanel5.Controls.Add(this.label468, 2, 6);
            this.tableLayoutPanel5.Controls.Add(this.label477, 3, 6);
            this.tableLayoutPanel5.Controls.Add(this.label486, 4, 6);
            this.tableLayoutPanel5.Controls.Add(this.label495, 5, 6);
            this.tableLayoutPanel5.Controls.Add(this.label504, 6, 6);
            this.tableLayoutPanel5.Controls.Add(this.label451, 1, 7);
            this.tableLayoutPanel5.Controls.Add(this.label469, 2, 7);
            this.tableLayoutPanel5.Controls.Add(this.label478, 3, 7);
            this.tableLayoutPanel5.Controls.Add(this.label487, 4, 7);
            this.tableLayoutPanel5.Controls.Add(this.label496, 5, 7);
            this.tableLayoutPanel5.Controls.Add(this.label505, 6, 7);
            this.tableLayoutPanel5.Controls.Add(this.label452, 1, 8);
            this.tableLayoutPanel5.Controls.Add(this.label470, 2, 8);
            this.tableLayoutPanel5.Controls.Add(this.label479, 3, 8);
            this.tableLayoutPanel5.Controls.Add(this.label488, 4, 8);
            this.tableLayoutPanel5.Controls.Add(this.label497, 5, 8);
            this.tableLayoutPanel5.Controls.Add(this.label506, 6, 8);
            this.tableLayoutPanel5.Controls.Add(this.comboBox2, 1, 9);
            this.tableLayoutPanel5.Controls.Add(this.comboBox1, 4, 9);
            this.addCaptions(this.tableLayoutPanel5, 0, 0, false, "مقارنة المؤشرات", "الدرجة 1", "الدرجة 2", "الفرق", "القيمة الحرجة");
            this.addCaptions(this.tableLayoutPanel5, 6, 0, false, "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel5, 0, 1, true, "VCI - PRI", "VCI - WMI", "VCI - PSI", "PRI - WMI", "PRI - PSI", "WMI - PSI", "DS - AR", "SS - CD");
            this.addCaptions(this.tableLayoutPanel5, 0, 9, false, "مستوى الدلالة");
            this.addCaptions(this.tableLayoutPanel5, 3, 9, false, "نسبة الحدوث حسب");
            this.tableLayoutPanel5.AutoSize = true;
            this.tableLayoutPanel5.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel5.ColumnCount = 7;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 10;
            this.tableLayoutPanel5.SetColumnSpan(this.comboBox1, 3);
            // 
            // label454
            // 
            this.label454.AutoSize = true;
            this.label454.Name = "label454";
            this.label454.Text = "فرق دال";
            // 
            // label445
            // 
            this.label445.Name = "label445";
            this.label445.Size = new System.Drawing.Size(60, 24);
            this.label445.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label463
            // 
            this.label463.Name = "label463";
            this.label463.Size = new System.Drawing.Size(60, 24);
            this.label463.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label472
            // 
            this.label472.Name = "label472";
            this.label472.Size = new System.Drawing.Size(60, 24);
            this.label472.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label481
            // 
            this.label481.Name = "label481";
            this.label481.Size = new System.Drawing.Size(60, 24);
            this.label481.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label490
            // 
            this.label490.Name = "label490";
            this.label490.Size = new System.Drawing.Size(45, 34);
            this.label490.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label499
            // 
            this.label499.Name = "label499";
            this.label499.Size = new System.Drawing.Size(60, 24);
            this.label499.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label446
            // 
            this.label446.Name = "label446";
            this.label446.Size = new System.Drawing.Size(60, 24);
            this.label446.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label464
            // 
            this.label464.Name = "label464";
            this.label464.Size = new System.Drawing.Size(60, 24);
            this.label464.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label473
            // 
            this.label473.Name = "label473";
            this.label473.Size = new System.Drawing.Size(60, 24);
            this.label473.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label482
            // 
            this.label482.Name = "label482";
            this.label482.Size = new System.Drawing.Size(60, 24);
            this.label482.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label491
            // 
            this.label491.Name = "label491";
            this.label491.Size = new System.Drawing.Size(45, 34);
            this.label491.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label500
            // 
            this.label500.Name = "label500";
            this.label500.Size = new System.Drawing.Size(60, 24);
            this.label500.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label447
            // 
            this.label447.Name = "label447";
            this.label447.Size = new System.Drawing.Size(60, 24);
            this.label447.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label465
            // 
            this.label465.Name = "label465";
            this.label465.Size = new System.Drawing.Size(60, 24);
            this.label465.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label474
            // 
            this.label474.Name = "label474";
            this.label474.Size = new System.Drawing.Size(60, 24);
            this.label474.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label483
            // 
            this.label483.Name = "label483";
            this.label483.Size = new System.Drawing.Size(60, 24);
            this.label483.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label492
            // 
            this.label492.Name = "label492";
            this.label492.Size = new System.Drawing.Size(45, 34);
            this.label492.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label501
            // 
            this.label501.Name = "label501";
            this.label501.Size = new System.Drawing.Size(60, 24);
            this.label501.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label448
            // 
            this.label448.Name = "label448";
            this.label448.Size = new System.Drawing.Size(60, 24);
            this.label448.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label466
            // 
            this.label466.Name = "label466";
            this.label466.Size = new System.Drawing.Size(60, 24);
            this.label466.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label475
            // 
            this.label475.Name = "label475";
            this.label475.Size = new System.Drawing.Size(60, 24);
            this.label475.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label484
            // 
            this.label484.Name = "label484";
            this.label484.Size = new System.Drawing.Size(60, 24);
            this.label484.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label493
            // 
            this.label493.Name = "label493";
            this.label493.Size = new System.Drawing.Size(45, 34);
            this.label493.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label502
            // 
            this.label502.Name = "label502";
            this.label502.Size = new System.Drawing.Size(60, 24);
            this.label502.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label449
            // 
            this.label449.Name = "label449";
            this.label449.Size = new System.Drawing.Size(60, 24);
            this.label449.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label467
            // 
            this.label467.Name = "label467";
            this.label467.Size = new System.Drawing.Size(60, 24);
            this.label467.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label476
            // 
            this.label476.Name = "label476";
            this.label476.Size = new System.Drawing.Size(60, 24);
            this.label476.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label485
            // 
            this.label485.Name = "label485";
            this.label485.Size = new System.Drawing.Size(60, 24);
            this.label485.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label494
            // 
            this.label494.Name = "label494";
            this.label494.Size = new System.Drawing.Size(45, 34);
            this.label494.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label503
            // 
            this.label503.Name = "label503";
            this.label503.Size = new System.Drawing.Size(60, 24);
            this.label503.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label450
            // 
            this.label450.Name = "label450";
            this.label450.Size = new System.Drawing.Size(60, 24);
            this.label450.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label468
            // 
            this.label468.Name = "label468";
            this.label468.Size = new System.Drawing.Size(60, 24);
            this.label468.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label477
            // 
            this.label477.Name = "label477";
            this.label477.Size = new System.Drawing.Size(60, 24);
            this.label477.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label486
            // 
            this.label486.Name = "label486";
            this.label486.Size = new System.Drawing.Size(60, 24);
            this.label486.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label495
            // 
            this.label495.Name = "label495";
            this.label495.Size = new System.Drawing.Size(45, 34);
            this.label495.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label504
            // 
            this.label504.Name = "label504";
            this.label504.Size = new System.Drawing.Size(60, 24);
            this.label504.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label451
            // 
            this.label451.Name = "label451";
            this.label451.Size = new System.Drawing.Size(60, 24);
            this.label451.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label469
            // 
            this.label469.Name = "label469";
            this.label469.Size = new System.Drawing.Size(60, 24);
            this.label469.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label478
            // 
            this.label478.Name = "label478";
            this.label478.Size = new System.Drawing.Size(60, 24);
            this.label478.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label487
            // 
            this.label487.Name = "label487";
            this.label487.Size = new System.Drawing.Size(60, 24);
            this.label487.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label496
            // 
            this.label496.Name = "label496";
            this.label496.Size = new System.Drawing.Size(45, 34);
            this.label496.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label505
            // 
            this.label505.Name = "label505";
            this.label505.Size = new System.Drawing.Size(60, 24);
            this.label505.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label452
            // 
            this.label452.Name = "label452";
            this.label452.Size = new System.Drawing.Size(60, 24);
            this.label452.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label470
            // 
            this.label470.Name = "label470";
            this.label470.Size = new System.Drawing.Size(60, 24);
            this.label470.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label479
            // 
            this.label479.Name = "label479";
            this.label479.Size = new System.Drawing.Size(60, 24);
            this.label479.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label488
            // 
            this.label488.Name = "label488";
            this.label488.Size = new System.Drawing.Size(60, 24);
            this.label488.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label497
            // 
            this.label497.Name = "label497";
            this.label497.Size = new System.Drawing.Size(45, 34);
            this.label497.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label506
            // 
            this.label506.Name = "label506";
            this.label506.Size = new System.Drawing.Size(60, 24);
            this.label506.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox2
            // 
            this.comboBox2.Items.AddRange(new object[] {
            "0.15",
            "0.05"});
            this.comboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(80, 24);
            this.comboBox2.SelectionChangeCommitted += new System.EventHandler(this.combobox2_selectionchanaged);
            // 
            // comboBox1
            // 
            this.comboBox1.Items.AddRange(new object[] {
            "العينة الكلية",
            "حسب مستوى القدرة"});
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(140, 24);
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.Controls.Add(this.label528, 1, 1);
            this.tableLayoutPanel6.Controls.Add(this.label538, 2, 1);
            this.tableLayoutPanel6.Controls.Add(this.label548, 3, 1);
            this.tableLayoutPanel6.Controls.Add(this.label558, 4, 1);
            this.tableLayoutPanel6.Controls.Add(this.label568, 5, 1);
            this.tableLayoutPanel6.Controls.Add(this.label616, 6, 1);
            this.tableLayoutPanel6.Controls.Add(this.label529, 1, 2);
            this.tableLayoutPanel6.Controls.Add(this.label539, 2, 2);
            this.tableLayoutPanel6.Controls.Add(this.label549, 3, 2);
            this.tableLayoutPanel6.Controls.Add(this.label559, 4, 2);
            this.tableLayoutPanel6.Controls.Add(this.label569, 5, 2);
            this.tableLayoutPanel6.Controls.Add(this.label617, 6, 2);
            this.tableLayoutPanel6.Controls.Add(this.label530, 1, 3);
            this.tableLayoutPanel6.Controls.Add(this.label540, 2, 3);
            this.tableLayoutPanel6.Controls.Add(this.label550, 3, 3);
            this.tableLayoutPanel6.Controls.Add(this.label560, 4, 3);
            this.tableLayoutPanel6.Controls.Add(this.label570, 5, 3);
            this.tableLayoutPanel6.Controls.Add(this.label618, 6, 3);
            this.tableLayoutPanel6.Controls.Add(this.label531, 1, 4);
            this.tableLayoutPanel6.Controls.Add(this.label541, 2, 4);
            this.tableLayoutPanel6.Controls.Add(this.label551, 3, 4);
            this.tableLayoutPanel6.Controls.Add(this.label561, 4, 4);
            this.tableLayoutPanel6.Controls.Add(this.label571, 5, 4);
            this.tableLayoutPanel6.Controls.Add(this.label619, 6, 4);
            this.tableLayoutPanel6.Controls.Add(this.label532, 1, 5);
            this.tableLayoutPanel6.Controls.Add(this.label542, 2, 5);
            this.tableLayoutPanel6.Controls.Add(this.label552, 3, 5);
            this.tableLayoutPanel6.Controls.Add(this.label562, 4, 5);
            this.tableLayoutPanel6.Controls.Add(this.label572, 5, 5);
            this.tableLayoutPanel6.Controls.Add(this.label627, 6, 5);
            this.tableLayoutPanel6.Controls.Add(this.label533, 1, 6);
            this.tableLayoutPanel6.Controls.Add(this.label543, 2, 6);
            this.tableLayoutPanel6.Controls.Add(this.label553, 3, 6);
            this.tableLayoutPanel6.Controls.Add(this.label563, 4, 6);
            this.tableLayoutPanel6.Controls.Add(this.label573, 5, 6);
            this.tableLayoutPanel6.Controls.Add(this.label628, 6, 6);
            this.tableLayoutPanel6.Controls.Add(this.label534, 1, 7);
            this.tableLayoutPanel6.Controls.Add(this.label544, 2, 7);
            this.tableLayoutPanel6.Controls.Add(this.label554, 3, 7);
            this.tableLayoutPanel6.Controls.Add(this.label564, 4, 7);
            this.tableLayoutPanel6.Controls.Add(this.label574, 5, 7);
            this.tableLayoutPanel6.Controls.Add(this.label667, 6, 7);
            this.tableLayoutPanel6.Controls.Add(this.label535, 1, 8);
            this.tableLayoutPanel6.Controls.Add(this.label545, 2, 8);
            this.tableLayoutPanel6.Controls.Add(this.label555, 3, 8);
            this.tableLayoutPanel6.Controls.Add(this.label565, 4, 8);
            this.tableLayoutPanel6.Controls.Add(this.label575, 5, 8);
            this.tableLayoutPanel6.Controls.Add(this.label668, 6, 8);
            this.tableLayoutPanel6.Controls.Add(this.label536, 1, 9);
            this.tableLayoutPanel6.Controls.Add(this.label546, 2, 9);
            this.tableLayoutPanel6.Controls.Add(this.label556, 3, 9);
            this.tableLayoutPanel6.Controls.Add(this.label566, 4, 9);
            this.tableLayoutPanel6.Controls.Add(this.label576, 5, 9);
            this.tableLayoutPanel6.Controls.Add(this.label669, 6, 9);
            this.tableLayoutPanel6.Controls.Add(this.label537, 1, 10);
            this.tableLayoutPanel6.Controls.Add(this.label547, 2, 10);
            this.tableLayoutPanel6.Controls.Add(this.label557, 3, 10);
            this.tableLayoutPanel6.Controls.Add(this.label567, 4, 10);
            this.tableLayoutPanel6.Controls.Add(this.label577, 5, 10);
            this.tableLayoutPanel6.Controls.Add(this.label670, 6, 10);
            this.tableLayoutPanel6.Controls.Add(this.comboBox3, 1, 11);
            this.tableLayoutPanel6.Controls.Add(this.comboBox4, 3, 11);
            this.addCaptions(this.tableLayoutPanel6, 0, 0, false, "نقاط القوة والضعف", "الدرجة الموزونة", "المتوسط", "الفرق", "القيمة الحرجة", "قوة / ضعف", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel6, 0, 1, true, "تصميم المكعبات (BD)", "المتشابهات (SI)", "مدى الأرقام (DS)", "المصفوفات (MR)", "المفردات (VC)", "الحساب (AR)", "البحث عن الرموز (SS)", "الألغاز البصرية (VP)", "المعلومات (IN)", "الترميز (CD)");
            this.addCaptions(this.tableLayoutPanel6, 0, 11, false, "مستوى الدلالة");
            this.addCaptions(this.tableLayoutPanel6, 2, 11, false, "المقارنة بـ");
            this.tableLayoutPanel6.AutoSize = true;
            this.tableLayoutPanel6.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel6.ColumnCount = 7;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 12;
            this.tableLayoutPanel6.SetColumnSpan(this.comboBox4, 2);
            // 
            // label528
            // 
            this.label528.Name = "label528";
            this.label528.Size = new System.Drawing.Size(60, 24);
            this.label528.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label538
            // 
            this.label538.Name = "label538";
            this.label538.Size = new System.Drawing.Size(60, 24);
            this.label538.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label548
            // 
            this.label548.Name = "label548";
            this.label548.Size = new System.Drawing.Size(60, 24);
            this.label548.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label558
            // 
            this.label558.Name = "label558";
            this.label558.Size = new System.Drawing.Size(60, 24);
            this.label558.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label568
            // 
            this.label568.Name = "label568";
            this.label568.Size = new System.Drawing.Size(34, 32);
            this.label568.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label616
            // 
            this.label616.Name = "label616";
            this.label616.Size = new System.Drawing.Size(90, 24);
            this.label616.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label529
            // 
            this.label529.Name = "label529";
            this.label529.Size = new System.Drawing.Size(60, 24);
            this.label529.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label539
            // 
            this.label539.Name = "label539";
            this.label539.Size = new System.Drawing.Size(60, 24);
            this.label539.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label549
            // 
            this.label549.Name = "label549";
            this.label549.Size = new System.Drawing.Size(60, 24);
            this.label549.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label559
            // 
            this.label559.Name = "label559";
            this.label559.Size = new System.Drawing.Size(60, 24);
            this.label559.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label569
            // 
            this.label569.Name = "label569";
            this.label569.Size = new System.Drawing.Size(34, 32);
            this.label569.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label617
            // 
            this.label617.Name = "label617";
            this.label617.Size = new System.Drawing.Size(90, 24);
            this.label617.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label530
            // 
            this.label530.Name = "label530";
            this.label530.Size = new System.Drawing.Size(60, 24);
            this.label530.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label540
            // 
            this.label540.Name = "label540";
            this.label540.Size = new System.Drawing.Size(60, 24);
            this.label540.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label550
            // 
            this.label550.Name = "label550";
            this.label550.Size = new System.Drawing.Size(60, 24);
            this.label550.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label560
            // 
            this.label560.Name = "label560";
            this.label560.Size = new System.Drawing.Size(60, 24);
            this.label560.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label570
            // 
            this.label570.Name = "label570";
            this.label570.Size = new System.Drawing.Size(34, 32);
            this.label570.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label618
            // 
            this.label618.Name = "label618";
            this.label618.Size = new System.Drawing.Size(90, 24);
            this.label618.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label531
            // 
            this.label531.Name = "label531";
            this.label531.Size = new System.Drawing.Size(60, 24);
            this.label531.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label541
            // 
            this.label541.Name = "label541";
            this.label541.Size = new System.Drawing.Size(60, 24);
            this.label541.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label551
            // 
            this.label551.Name = "label551";
            this.label551.Size = new System.Drawing.Size(60, 24);
            this.label551.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label561
            // 
            this.label561.Name = "label561";
            this.label561.Size = new System.Drawing.Size(60, 24);
            this.label561.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label571
            // 
            this.label571.Name = "label571";
            this.label571.Size = new System.Drawing.Size(34, 32);
            this.label571.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label619
            // 
            this.label619.Name = "label619";
            this.label619.Size = new System.Drawing.Size(90, 24);
            this.label619.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label532
            // 
            this.label532.Name = "label532";
            this.label532.Size = new System.Drawing.Size(60, 24);
            this.label532.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label542
            // 
            this.label542.Name = "label542";
            this.label542.Size = new System.Drawing.Size(60, 24);
            this.label542.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label552
            // 
            this.label552.Name = "label552";
            this.label552.Size = new System.Drawing.Size(60, 24);
            this.label552.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label562
            // 
            this.label562.Name = "label562";
            this.label562.Size = new System.Drawing.Size(60, 24);
            this.label562.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label572
            // 
            this.label572.Name = "label572";
            this.label572.Size = new System.Drawing.Size(34, 32);
            this.label572.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label627
            // 
            this.label627.Name = "label627";
            this.label627.Size = new System.Drawing.Size(90, 24);
            this.label627.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label533
            // 
            this.label533.Name = "label533";
            this.label533.Size = new System.Drawing.Size(60, 24);
            this.label533.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label543
            // 
            this.label543.Name = "label543";
            this.label543.Size = new System.Drawing.Size(60, 24);
            this.label543.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label553
            // 
            this.label553.Name = "label553";
            this.label553.Size = new System.Drawing.Size(60, 24);
            this.label553.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label563
            // 
            this.label563.Name = "label563";
            this.label563.Size = new System.Drawing.Size(60, 24);
            this.label563.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label573
            // 
            this.label573.Name = "label573";
            this.label573.Size = new System.Drawing.Size(34, 32);
            this.label573.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label628
            // 
            this.label628.Name = "label628";
            this.label628.Size = new System.Drawing.Size(90, 24);
            this.label628.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label534
            // 
            this.label534.Name = "label534";
            this.label534.Size = new System.Drawing.Size(60, 24);
            this.label534.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label544
            // 
            this.label544.Name = "label544";
            this.label544.Size = new System.Drawing.Size(60, 24);
            this.label544.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label554
            // 
            this.label554.Name = "label554";
            this.label554.Size = new System.Drawing.Size(60, 24);
            this.label554.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label564
            // 
            this.label564.Name = "label564";
            this.label564.Size = new System.Drawing.Size(60, 24);
            this.label564.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label574
            // 
            this.label574.Name = "label574";
            this.label574.Size = new System.Drawing.Size(34, 32);
            this.label574.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label667
            // 
            this.label667.Name = "label667";
            this.label667.Size = new System.Drawing.Size(90, 24);
            this.label667.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label535
            // 
            this.label535.Name = "label535";
            this.label535.Size = new System.Drawing.Size(60, 24);
            this.label535.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label545
            // 
            this.label545.Name = "label545";
            this.label545.Size = new System.Drawing.Size(60, 24);
            this.label545.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label555
            // 
            this.label555.Name = "label555";
            this.label555.Size = new System.Drawing.Size(60, 24);
            this.label555.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label565
            // 
            this.label565.Name = "label565";
            this.label565.Size = new System.Drawing.Size(60, 24);
            this.label565.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label575
            // 
            this.label575.Name = "label575";
            this.label575.Size = new System.Drawing.Size(34, 32);
            this.label575.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label668
            // 
            this.label668.Name = "label668";
            this.label668.Size = new System.Drawing.Size(90, 24);
            this.label668.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label536
            // 
            this.label536.Name = "label536";
            this.label536.Size = new System.Drawing.Size(60, 24);
            this.label536.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label546
            // 
            this.label546.Name = "label546";
            this.label546.Size = new System.Drawing.Size(60, 24);
            this.label546.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label556
            // 
            this.label556.Name = "label556";
            this.label556.Size = new System.Drawing.Size(60, 24);
            this.label556.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label566
            // 
            this.label566.Name = "label566";
            this.label566.Size = new System.Drawing.Size(60, 24);
            this.label566.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label576
            // 
            this.label576.Name = "label576";
            this.label576.Size = new System.Drawing.Size(34, 32);
            this.label576.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label669
            // 
            this.label669.Name = "label669";
            this.label669.Size = new System.Drawing.Size(90, 24);
            this.label669.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label537
            // 
            this.label537.Name = "label537";
            this.label537.Size = new System.Drawing.Size(60, 24);
            this.label537.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label547
            // 
            this.label547.Name = "label547";
            this.label547.Size = new System.Drawing.Size(60, 24);
            this.label547.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label557
            // 
            this.label557.Name = "label557";
            this.label557.Size = new System.Drawing.Size(60, 24);
            this.label557.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label567
            // 
            this.label567.Name = "label567";
            this.label567.Size = new System.Drawing.Size(60, 24);
            this.label567.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label577
            // 
            this.label577.Name = "label577";
            this.label577.Size = new System.Drawing.Size(34, 32);
            this.label577.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label670
            // 
            this.label670.Name = "label670";
            this.label670.Size = new System.Drawing.Size(90, 24);
            this.label670.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox3
            // 
            this.comboBox3.Items.AddRange(new object[] {
            "0.15",
            "0.05"});
            this.comboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox3.Name = "comboBox3";
            this.comboBox3.Size = new System.Drawing.Size(80, 24);
            this.comboBox3.SelectionChangeCommitted += new System.EventHandler(this.combobox3_selectionchanged);
            // 
            // comboBox4
            // 
            this.comboBox4.Items.AddRange(new object[] {
            "المتوسط الكلي",
            "متوسط المؤشر"});
            this.comboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox4.Name = "comboBox4";
            this.comboBox4.Size = new System.Drawing.Size(120, 24);
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.Controls.Add(this.label584, 1, 1);
            this.tableLayoutPanel7.Controls.Add(this.label585, 2, 1);
            this.tableLayoutPanel7.Controls.Add(this.label586, 3, 1);
            this.tableLayoutPanel7.Controls.Add(this.label587, 1, 2);
            this.tableLayoutPanel7.Controls.Add(this.label588, 2, 2);
            this.tableLayoutPanel7.Controls.Add(this.label589, 3, 2);
            this.tableLayoutPanel7.Controls.Add(this.label590, 1, 3);
            this.tableLayoutPanel7.Controls.Add(this.label591, 2, 3);
            this.tableLayoutPanel7.Controls.Add(this.label592, 3, 3);
            this.addCaptions(this.tableLayoutPanel7, 0, 0, false, "المتوسطات", "الدرجة الكلية", "الفهم اللفظي", "الاستدلال الإدراكي");
            this.addCaptions(this.tableLayoutPanel7, 0, 1, true, "المجموع", "القسمة", "المتوسط");
            this.tableLayoutPanel7.AutoSize = true;
            this.tableLayoutPanel7.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel7.ColumnCount = 4;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 4;
            // 
            // label584
            // 
            this.label584.Name = "label584";
            this.label584.Size = new System.Drawing.Size(60, 24);
            this.label584.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label585
            // 
            this.label585.Name = "label585";
            this.label585.Size = new System.Drawing.Size(60, 24);
            this.label585.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label586
            // 
            this.label586.Name = "label586";
            this.label586.Size = new System.Drawing.Size(60, 24);
            this.label586.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label587
            // 
            this.label587.Name = "label587";
            this.label587.Size = new System.Drawing.Size(60, 24);
            this.label587.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label588
            // 
            this.label588.Name = "label588";
            this.label588.Size = new System.Drawing.Size(60, 24);
            this.label588.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label589
            // 
            this.label589.Name = "label589";
            this.label589.Size = new System.Drawing.Size(60, 24);
            this.label589.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label590
            // 
            this.label590.Name = "label590";
            this.label590.Size = new System.Drawing.Size(60, 24);
            this.label590.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label591
            // 
            this.label591.Name = "label591";
            this.label591.Size = new System.Drawing.Size(60, 24);
            this.label591.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label592
            // 
            this.label592.Name = "label592";
            this.label592.Size = new System.Drawing.Size(60, 24);
            this.label592.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.Controls.Add(this.comboBox5, 6, 0);
            this.tableLayoutPanel9.Controls.Add(this.label649, 1, 2);
            this.tableLayoutPanel9.Controls.Add(this.label652, 2, 2);
            this.tableLayoutPanel9.Controls.Add(this.label655, 3, 2);
            this.tableLayoutPanel9.Controls.Add(this.label658, 4, 2);
            this.tableLayoutPanel9.Controls.Add(this.label661, 5, 2);
            this.tableLayoutPanel9.Controls.Add(this.label664, 6, 2);
            this.tableLayoutPanel9.Controls.Add(this.label650, 1, 3);
            this.tableLayoutPanel9.Controls.Add(this.label653, 2, 3);
            this.tableLayoutPanel9.Controls.Add(this.label656, 3, 3);
            this.tableLayoutPanel9.Controls.Add(this.label659, 4, 3);
            this.tableLayoutPanel9.Controls.Add(this.label662, 5, 3);
            this.tableLayoutPanel9.Controls.Add(this.label665, 6, 3);
            this.tableLayoutPanel9.Controls.Add(this.label651, 1, 4);
            this.tableLayoutPanel9.Controls.Add(this.label654, 2, 4);
            this.tableLayoutPanel9.Controls.Add(this.label657, 3, 4);
            this.tableLayoutPanel9.Controls.Add(this.label660, 4, 4);
            this.tableLayoutPanel9.Controls.Add(this.label663, 5, 4);
            this.tableLayoutPanel9.Controls.Add(this.label666, 6, 4);
            this.tableLayoutPanel9.Controls.Add(this.label685, 1, 5);
            this.tableLayoutPanel9.Controls.Add(this.label686, 2, 5);
            this.tableLayoutPanel9.Controls.Add(this.label687, 3, 5);
            this.tableLayoutPanel9.Controls.Add(this.label688, 4, 5);
            this.tableLayoutPanel9.Controls.Add(this.label689, 5, 5);
            this.tableLayoutPanel9.Controls.Add(this.label690, 6, 5);
            this.addCaptions(this.tableLayoutPanel9, 0, 0, false, "مقارنة درجات العمليات");
            this.addCaptions(this.tableLayoutPanel9, 5, 0, false, "مستوى الدلالة");
            this.addCaptions(this.tableLayoutPanel9, 0, 1, false, "المقارنة", "الدرجة 1", "الدرجة 2", "الفرق", "القيمة الحرجة", "فرق دال", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel9, 0, 2, true, "BD - BDN", "DSF - DSB", "DSF - DSS", "DSB - DSS");
            this.tableLayoutPanel9.AutoSize = true;
            this.tableLayoutPanel9.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel9.ColumnCount = 7;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 6;
            // 
            // comboBox5
            // 
            this.comboBox5.Items.AddRange(new object[] {
            "0.15",
            "0.05"});
            this.comboBox5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox5.Name = "comboBox5";
            this.comboBox5.Size = new System.Drawing.Size(80, 24);
            // 
            // label649
            // 
            this.label649.Name = "label649";
            this.label649.Size = new System.Drawing.Size(60, 24);
            this.label649.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label652
            // 
            this.label652.Name = "label652";
            this.label652.Size = new System.Drawing.Size(60, 24);
            this.label652.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label655
            // 
            this.label655.Name = "label655";
            this.label655.Size = new System.Drawing.Size(60, 24);
            this.label655.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label658
            // 
            this.label658.Name = "label658";
            this.label658.Size = new System.Drawing.Size(60, 24);
            this.label658.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label661
            // 
            this.label661.Name = "label661";
            this.label661.Size = new System.Drawing.Size(45, 34);
            this.label661.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label664
            // 
            this.label664.Name = "label664";
            this.label664.Size = new System.Drawing.Size(60, 24);
            this.label664.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label650
            // 
            this.label650.Name = "label650";
            this.label650.Size = new System.Drawing.Size(60, 24);
            this.label650.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label653
            // 
            this.label653.Name = "label653";
            this.label653.Size = new System.Drawing.Size(60, 24);
            this.label653.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label656
            // 
            this.label656.Name = "label656";
            this.label656.Size = new System.Drawing.Size(60, 24);
            this.label656.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label659
            // 
            this.label659.Name = "label659";
            this.label659.Size = new System.Drawing.Size(60, 24);
            this.label659.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label662
            // 
            this.label662.Name = "label662";
            this.label662.Size = new System.Drawing.Size(45, 34);
            this.label662.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label665
            // 
            this.label665.Name = "label665";
            this.label665.Size = new System.Drawing.Size(60, 24);
            this.label665.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label651
            // 
            this.label651.Name = "label651";
            this.label651.Size = new System.Drawing.Size(60, 24);
            this.label651.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label654
            // 
            this.label654.Name = "label654";
            this.label654.Size = new System.Drawing.Size(60, 24);
            this.label654.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label657
            // 
            this.label657.Name = "label657";
            this.label657.Size = new System.Drawing.Size(60, 24);
            this.label657.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label660
            // 
            this.label660.Name = "label660";
            this.label660.Size = new System.Drawing.Size(60, 24);
            this.label660.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label663
            // 
            this.label663.Name = "label663";
            this.label663.Size = new System.Drawing.Size(45, 34);
            this.label663.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label666
            // 
            this.label666.Name = "label666";
            this.label666.Size = new System.Drawing.Size(60, 24);
            this.label666.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label685
            // 
            this.label685.Name = "label685";
            this.label685.Size = new System.Drawing.Size(60, 24);
            this.label685.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label686
            // 
            this.label686.Name = "label686";
            this.label686.Size = new System.Drawing.Size(60, 24);
            this.label686.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label687
            // 
            this.label687.Name = "label687";
            this.label687.Size = new System.Drawing.Size(60, 24);
            this.label687.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label688
            // 
            this.label688.Name = "label688";
            this.label688.Size = new System.Drawing.Size(60, 24);
            this.label688.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label689
            // 
            this.label689.Name = "label689";
            this.label689.Size = new System.Drawing.Size(45, 34);
            this.label689.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label690
            // 
            this.label690.Name = "label690";
            this.label690.Size = new System.Drawing.Size(60, 24);
            this.label690.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.Controls.Add(this.label601, 1, 2);
            this.tableLayoutPanel11.Controls.Add(this.label603, 2, 2);
            this.tableLayoutPanel11.Controls.Add(this.label629, 3, 2);
            this.tableLayoutPanel11.Controls.Add(this.label630, 4, 2);
            this.tableLayoutPanel11.Controls.Add(this.label480, 1, 3);
            this.tableLayoutPanel11.Controls.Add(this.label489, 2, 3);
            this.tableLayoutPanel11.Controls.Add(this.label498, 3, 3);
            this.tableLayoutPanel11.Controls.Add(this.label507, 4, 3);
            this.tableLayoutPanel11.Controls.Add(this.label610, 1, 4);
            this.tableLayoutPanel11.Controls.Add(this.label672, 2, 4);
            this.tableLayoutPanel11.Controls.Add(this.label681, 3, 4);
            this.tableLayoutPanel11.Controls.Add(this.label682, 4, 4);
            this.addCaptions(this.tableLayoutPanel11, 0, 0, false, "مقارنة أطول مدى");
            this.addCaptions(this.tableLayoutPanel11, 0, 1, false, "المقارنة", "أطول مدى 1", "أطول مدى 2", "الفرق", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel11, 0, 2, true, "LDSF - LDSB", "LDSF - LDSS", "LDSB - LDSS");
            this.tableLayoutPanel11.AutoSize = true;
            this.tableLayoutPanel11.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel11.ColumnCount = 5;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 5;
            // 
            // label601
            // 
            this.label601.Name = "label601";
            this.label601.Size = new System.Drawing.Size(60, 24);
            this.label601.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label603
            // 
            this.label603.Name = "label603";
            this.label603.Size = new System.Drawing.Size(60, 24);
            this.label603.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label629
            // 
            this.label629.Name = "label629";
            this.label629.Size = new System.Drawing.Size(60, 24);
            this.label629.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label630
            // 
            this.label630.Name = "label630";
            this.label630.Size = new System.Drawing.Size(60, 24);
            this.label630.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label480
            // 
            this.label480.Name = "label480";
            this.label480.Size = new System.Drawing.Size(60, 24);
            this.label480.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label489
            // 
            this.label489.Name = "label489";
            this.label489.Size = new System.Drawing.Size(60, 24);
            this.label489.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label498
            // 
            this.label498.Name = "label498";
            this.label498.Size = new System.Drawing.Size(60, 24);
            this.label498.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label507
            // 
            this.label507.Name = "label507";
            this.label507.Size = new System.Drawing.Size(60, 24);
            this.label507.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label610
            // 
            this.label610.Name = "label610";
            this.label610.Size = new System.Drawing.Size(60, 24);
            this.label610.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label672
            // 
            this.label672.Name = "label672";
            this.label672.Size = new System.Drawing.Size(60, 24);
            this.label672.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label681
            // 
            this.label681.Name = "label681";
            this.label681.Size = new System.Drawing.Size(60, 24);
            this.label681.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label682
            // 
            this.label682.Name = "label682";
            this.label682.Size = new System.Drawing.Size(60, 24);
            this.label682.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.Controls.Add(this.comboBox13, 5, 0);
            this.tableLayoutPanel12.Controls.Add(this.label699, 0, 2);
            this.tableLayoutPanel12.Controls.Add(this.label700, 1, 2);
            this.tableLayoutPanel12.Controls.Add(this.label701, 2, 2);
            this.tableLayoutPanel12.Controls.Add(this.label702, 3, 2);
            this.tableLayoutPanel12.Controls.Add(this.label703, 4, 2);
            this.tableLayoutPanel12.Controls.Add(this.label704, 5, 2);
            this.addCaptions(this.tableLayoutPanel12, 0, 0, false, "مؤشر القدرة العامة (GAI)");
            this.addCaptions(this.tableLayoutPanel12, 4, 0, false, "فترة الثقة");
            this.addCaptions(this.tableLayoutPanel12, 0, 1, false, "مجموع VCI", "مجموع PRI", "المجموع", "GAI", "الرتبة المئينية", "فترة الثقة");
            this.tableLayoutPanel12.AutoSize = true;
            this.tableLayoutPanel12.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel12.ColumnCount = 6;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 3;
            // 
            // comboBox13
            // 
            this.comboBox13.Items.AddRange(new object[] {
            "90%",
            "95%"});
            this.comboBox13.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox13.Name = "comboBox13";
            this.comboBox13.Size = new System.Drawing.Size(80, 24);
            // 
            // label699
            // 
            this.label699.Name = "label699";
            this.label699.Size = new System.Drawing.Size(90, 24);
            this.label699.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label700
            // 
            this.label700.Name = "label700";
            this.label700.Size = new System.Drawing.Size(90, 24);
            this.label700.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label701
            // 
            this.label701.Name = "label701";
            this.label701.Size = new System.Drawing.Size(90, 24);
            this.label701.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label702
            // 
            this.label702.Name = "label702";
            this.label702.Size = new System.Drawing.Size(90, 24);
            this.label702.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label703
            // 
            this.label703.Name = "label703";
            this.label703.Size = new System.Drawing.Size(90, 24);
            this.label703.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label704
            // 
            this.label704.Name = "label704";
            this.label704.Size = new System.Drawing.Size(90, 24);
            this.label704.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.Controls.Add(this.label715, 1, 1);
            this.tableLayoutPanel13.Controls.Add(this.label716, 2, 1);
            this.tableLayoutPanel13.Controls.Add(this.label717, 3, 1);
            this.tableLayoutPanel13.Controls.Add(this.label718, 4, 1);
            this.tableLayoutPanel13.Controls.Add(this.label719, 5, 1);
            this.tableLayoutPanel13.Controls.Add(this.label720, 6, 1);
            this.tableLayoutPanel13.Controls.Add(this.comboBox14, 1, 2);
            this.tableLayoutPanel13.Controls.Add(this.comboBox15, 3, 2);
            this.tableLayoutPanel13.Controls.Add(this.comboBox16, 5, 2);
            this.addCaptions(this.tableLayoutPanel13, 0, 0, false, "FSIQ - GAI", "FSIQ", "GAI", "الفرق", "القيمة الحرجة", "فرق دال", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel13, 0, 2, false, "مستوى الدلالة");
            this.addCaptions(this.tableLayoutPanel13, 2, 2, false, "المرجع");
            this.addCaptions(this.tableLayoutPanel13, 4, 2, false, "الحالة");
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel13.ColumnCount = 7;
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 3;
            // 
            // label715
            // 
            this.label715.Name = "label715";
            this.label715.Size = new System.Drawing.Size(60, 24);
            this.label715.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label716
            // 
            this.label716.Name = "label716";
            this.label716.Size = new System.Drawing.Size(60, 24);
            this.label716.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label717
            // 
            this.label717.Name = "label717";
            this.label717.Size = new System.Drawing.Size(60, 24);
            this.label717.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label718
            // 
            this.label718.Name = "label718";
            this.label718.Size = new System.Drawing.Size(60, 24);
            this.label718.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label719
            // 
            this.label719.Name = "label719";
            this.label719.Size = new System.Drawing.Size(45, 34);
            this.label719.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label720
            // 
            this.label720.Name = "label720";
            this.label720.Size = new System.Drawing.Size(60, 24);
            this.label720.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // comboBox14
            // 
            this.comboBox14.Items.AddRange(new object[] {
            "0.15",
            "0.05"});
            this.comboBox14.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox14.Name = "comboBox14";
            this.comboBox14.Size = new System.Drawing.Size(80, 24);
            // 
            // comboBox15
            // 
            this.comboBox15.Items.AddRange(new object[] {
            "الحالات الإكلينيكية",
            "مستوى القدرة"});
            this.comboBox15.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox15.Name = "comboBox15";
            this.comboBox15.Size = new System.Drawing.Size(130, 24);
            // 
            // comboBox16
            // 
            this.comboBox16.Items.AddRange(new object[] {
            "الكل",
            "الحالة 1",
            "الحالة 2",
            "الحالة 3"});
            this.comboBox16.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox16.Name = "comboBox16";
            this.comboBox16.Size = new System.Drawing.Size(80, 24);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.Controls.Add(this.label726, 1, 1);
            this.tableLayoutPanel14.Controls.Add(this.label727, 2, 1);
            this.tableLayoutPanel14.Controls.Add(this.label729, 1, 2);
            this.tableLayoutPanel14.Controls.Add(this.label730, 2, 2);
            this.tableLayoutPanel14.Controls.Add(this.label732, 1, 3);
            this.tableLayoutPanel14.Controls.Add(this.label733, 2, 3);
            this.tableLayoutPanel14.Controls.Add(this.label735, 1, 4);
            this.tableLayoutPanel14.Controls.Add(this.label736, 2, 4);
            this.tableLayoutPanel14.Controls.Add(this.label738, 1, 5);
            this.tableLayoutPanel14.Controls.Add(this.label739, 2, 5);
            this.tableLayoutPanel14.Controls.Add(this.label741, 1, 6);
            this.tableLayoutPanel14.Controls.Add(this.label742, 2, 6);
            this.tableLayoutPanel14.Controls.Add(this.label744, 1, 7);
            this.tableLayoutPanel14.Controls.Add(this.label745, 2, 7);
            this.addCaptions(this.tableLayoutPanel14, 0, 0, false, "التشتت", "المدى", "نسبة الحدوث");
            this.addCaptions(this.tableLayoutPanel14, 0, 1, true, "VCI (3)", "VCI (4)", "PRI (3)", "PRI (4)", "PRI (5)", "10 اختبارات", "15 اختبارا");
            this.tableLayoutPanel14.AutoSize = true;
            this.tableLayoutPanel14.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
            this.tableLayoutPanel14.ColumnCount = 3;
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 8;
            // 
            // label726
            // 
            this.label726.Name = "label726";
            this.label726.Size = new System.Drawing.Size(60, 24);
            this.label726.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label727
            // 
            this.label727.Name = "label727";
            this.label727.Size = new System.Drawing.Size(60, 24);
            this.label727.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label729
            // 
            this.label729.Name = "label729";
            this.label729.Size = new System.Drawing.Size(60, 24);
            this.label729.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label730
            // 
            this.label730.Name = "label730";
            this.label730.Size = new System.Drawing.Size(60, 24);
            this.label730.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label732
            // 
            this.label732.Name = "label732";
            this.label732.Size = new System.Drawing.Size(60, 24);
            this.label732.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label733
            // 
            this.label733.Name = "label733";
            this.label733.Size = new System.Drawing.Size(60, 24);
            this.label733.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label735
            // 
            this.label735.Name = "label735";
            this.label735.Size = new System.Drawing.Size(60, 24);
            this.label735.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label736
            // 
            this.label736.Name = "label736";
            this.label736.Size = new System.Drawing.Size(60, 24);
            this.label736.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label738
            // 
            this.label738.Name = "label738";
            this.label738.Size = new System.Drawing.Size(60, 24);
            this.label738.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label739
            // 
            this.label739.Name = "label739";
            this.label739.Size = new System.Drawing.Size(60, 24);
            this.label739.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label741
            // 
            this.label741.Name = "label741";
            this.label741.Size = new System.Drawing.Size(60, 24);
            this.label741.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label742
            // 
            this.label742.Name = "label742";
            this.label742.Size = new System.Drawing.Size(60, 24);
            this.label742.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label744
            // 
            this.label744.Name = "label744";
            this.label744.Size = new System.Drawing.Size(60, 24);
            this.label744.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label745
            // 
            this.label745.Name = "label745";
            this.label745.Size = new System.Drawing.Size(60, 24);
            this.label745.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.richerTextBox1);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(1100, 150);
            this.groupBox12.Text = "ملاحظات";
            // 
            // richerTextBox1
            // 
            this.richerTextBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richerTextBox1.Name = "richerTextBox1";
            // 
            // groupBox13
            // 
            this.groupBox13.Controls.Add(this.richerTextBox2);
            this.groupBox13.Name = "groupBox13";
            this.groupBox13.Size = new System.Drawing.Size(1100, 150);
            this.groupBox13.Text = "التقرير";
            // 
            // richerTextBox2
            // 
            this.richerTextBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.richerTextBox2.Name = "richerTextBox2";
            // 
            // dataGridView1
            // 
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.Column2.DefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.Column4,
            this.Column5,
            this.Column6,
            this.Column7,
            this.Column8,
            this.Column9,
            this.Column10,
            this.Column11});
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellContentClick);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "اسم المفحوص";
            this.Column1.Name = "Column1";
            // 
            // Column2
            // 
            this.Column2.HeaderText = "العمر";
            this.Column2.Name = "Column2";
            // 
            // Column3
            // 
            this.Column3.HeaderText = "تاريخ الاختبار";
            this.Column3.Name = "Column3";
            // 
            // Column4
            // 
            this.Column4.HeaderText = "الهاتف";
            this.Column4.Name = "Column4";
            // 
            // Column5
            // 
            this.Column5.HeaderText = "المهنة";
            this.Column5.Name = "Column5";
            // 
            // Column6
            // 
            this.Column6.HeaderText = "المدرسة";
            this.Column6.Name = "Column6";
            // 
            // Column7
            // 
            this.Column7.HeaderText = "الصف";
            this.Column7.Name = "Column7";
            // 
            // Column8
            // 
            this.Column8.HeaderText = "الفاحص";
            this.Column8.Name = "Column8";
            // 
            // Column9
            // 
            this.Column9.HeaderText = "هاتف الفاحص";
            this.Column9.Name = "Column9";
            // 
            // Column10
            // 
            this.Column10.HeaderText = "";
            this.Column10.Name = "Column10";
            this.Column10.Text = "عرض";
            this.Column10.UseColumnTextForButtonValue = true;
            // 
            // Column11
            // 
            this.Column11.HeaderText = "";
            this.Column11.Name = "Column11";
            this.Column11.Text = "حذف مفحوص";
            this.Column11.UseColumnTextForButtonValue = true;
            // 
            // label764
            // 
            this.label764.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label764.Font = new System.Drawing.Font("Tahoma", 12F);
            this.label764.Name = "label764";
            this.label764.Padding = new System.Windows.Forms.Padding(40);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1200, 760);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.usbpanel);
            this.Controls.Add(this.licencepanel);
            this.Name = "Form1";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.RightToLeftLayout = true;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "تصحيح اختبار الذكاء للراشدين";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.yeartxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.monthtxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.daytxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.groupBox13.ResumeLayout(false);
            this.groupBox13.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.tableLayoutPanel13.PerformLayout();
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tableLayoutPanel7.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel6.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.tableLayoutPanel5.PerformLayout();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tableLayoutPanel4.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel15.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel10.PerformLayout();
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.tabPage5.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.licencepanel.ResumeLayout(false);
            this.licencepanel.PerformLayout();
            this.usbpanel.ResumeLayout(false);
            this.usbpanel.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Adds the unnamed caption labels of a table, one a cell, from (column, row) across or down.
        /// </summary>
        private void addCaptions(System.Windows.Forms.TableLayoutPanel table, int column, int row, bool down, params string[] captions)
        {
            for (int i = 0; i < captions.Length; i++)
            {
                table.Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Text = captions[i] }, down ? column : column + i, down ? row + i : row);
            }
        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.Panel usbpanel;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel licencepanel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox serialkeytxt;
        private System.Windows.Forms.Button activatebtn;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.TabPage tabPage5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.TextBox examined_nametxt;
        private System.Windows.Forms.TextBox examined_jobtxt;
        private System.Windows.Forms.TextBox examined_phonetxt;
        private System.Windows.Forms.TextBox examined_schooltxt;
        private System.Windows.Forms.TextBox examined_classtxt;
        private System.Windows.Forms.TextBox examiner_nametxt;
        private System.Windows.Forms.TextBox examiner_phonetxt;
        private System.Windows.Forms.ComboBox comboBox11;
        private System.Windows.Forms.ComboBox comboBox7;
        private System.Windows.Forms.ComboBox comboBox8;
        private System.Windows.Forms.ComboBox comboBox12;
        private System.Windows.Forms.ComboBox comboBox10;
        private System.Windows.Forms.ComboBox comboBox9;
        private System.Windows.Forms.NumericUpDown yeartxt;
        private System.Windows.Forms.NumericUpDown monthtxt;
        private System.Windows.Forms.NumericUpDown daytxt;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.TextBox textBox20;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.TextBox textBox118;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox15;
        private System.Windows.Forms.TextBox textBox19;
        private System.Windows.Forms.TextBox textBox119;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox120;
        private System.Windows.Forms.TextBox textBox41;
        private System.Windows.Forms.TextBox textBox30;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox121;
        private System.Windows.Forms.TextBox textBox48;
        private System.Windows.Forms.TextBox textBox36;
        private System.Windows.Forms.TextBox textBox40;
        private System.Windows.Forms.TextBox textBox122;
        private System.Windows.Forms.TextBox textBox55;
        private System.Windows.Forms.TextBox textBox45;
        private System.Windows.Forms.TextBox textBox47;
        private System.Windows.Forms.TextBox textBox123;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.TextBox textBox53;
        private System.Windows.Forms.TextBox textBox54;
        private System.Windows.Forms.TextBox textBox124;
        private System.Windows.Forms.TextBox textBox69;
        private System.Windows.Forms.TextBox textBox58;
        private System.Windows.Forms.TextBox textBox61;
        private System.Windows.Forms.TextBox textBox125;
        private System.Windows.Forms.TextBox textBox76;
        private System.Windows.Forms.TextBox textBox64;
        private System.Windows.Forms.TextBox textBox68;
        private System.Windows.Forms.TextBox textBox126;
        private System.Windows.Forms.TextBox textBox83;
        private System.Windows.Forms.TextBox textBox74;
        private System.Windows.Forms.TextBox textBox75;
        private System.Windows.Forms.TextBox textBox127;
        private System.Windows.Forms.TextBox textBox90;
        private System.Windows.Forms.TextBox textBox80;
        private System.Windows.Forms.TextBox textBox82;
        private System.Windows.Forms.TextBox textBox128;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox86;
        private System.Windows.Forms.TextBox textBox89;
        private System.Windows.Forms.TextBox textBox129;
        private System.Windows.Forms.TextBox textBox104;
        private System.Windows.Forms.TextBox textBox92;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.TextBox textBox130;
        private System.Windows.Forms.TextBox textBox111;
        private System.Windows.Forms.TextBox textBox102;
        private System.Windows.Forms.TextBox textBox103;
        private System.Windows.Forms.TextBox textBox131;
        private System.Windows.Forms.TextBox textBox112;
        private System.Windows.Forms.TextBox textBox107;
        private System.Windows.Forms.TextBox textBox110;
        private System.Windows.Forms.TextBox textBox132;
        private System.Windows.Forms.TextBox textBox113;
        private System.Windows.Forms.TextBox textBox114;
        private System.Windows.Forms.TextBox textBox115;
        private System.Windows.Forms.TextBox textBox116;
        private System.Windows.Forms.TextBox textBox117;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TextBox textBox135;
        private System.Windows.Forms.Label label602;
        private System.Windows.Forms.TextBox textBox136;
        private System.Windows.Forms.Label label604;
        private System.Windows.Forms.TextBox textBox137;
        private System.Windows.Forms.Label label606;
        private System.Windows.Forms.TextBox textBox138;
        private System.Windows.Forms.Label label608;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private System.Windows.Forms.TextBox textBox133;
        private System.Windows.Forms.Label label605;
        private System.Windows.Forms.TextBox textBox134;
        private System.Windows.Forms.Label label607;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label453;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label462;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Button savebtn;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Label label391;
        private System.Windows.Forms.Label label393;
        private System.Windows.Forms.Label label748;
        private System.Windows.Forms.Label label750;
        private System.Windows.Forms.Label label752;
        private System.Windows.Forms.Label label754;
        private System.Windows.Forms.Label label756;
        private System.Windows.Forms.Label label758;
        private System.Windows.Forms.Label label760;
        private System.Windows.Forms.Label label762;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.ComboBox comboBox6;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Label label417;
        private System.Windows.Forms.Label label418;
        private System.Windows.Forms.Label label419;
        private System.Windows.Forms.Label label420;
        private System.Windows.Forms.Label label421;
        private System.Windows.Forms.Label label422;
        private System.Windows.Forms.Label label423;
        private System.Windows.Forms.Label label424;
        private System.Windows.Forms.Label label425;
        private System.Windows.Forms.Label label426;
        private System.Windows.Forms.Label label427;
        private System.Windows.Forms.Label label428;
        private System.Windows.Forms.Label label429;
        private System.Windows.Forms.Label label521;
        private System.Windows.Forms.Label label671;
        private System.Windows.Forms.DataVisualization.Charting.Chart mychart;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.Label label454;
        private System.Windows.Forms.Label label445;
        private System.Windows.Forms.Label label463;
        private System.Windows.Forms.Label label472;
        private System.Windows.Forms.Label label481;
        private System.Windows.Forms.Label label490;
        private System.Windows.Forms.Label label499;
        private System.Windows.Forms.Label label446;
        private System.Windows.Forms.Label label464;
        private System.Windows.Forms.Label label473;
        private System.Windows.Forms.Label label482;
        private System.Windows.Forms.Label label491;
        private System.Windows.Forms.Label label500;
        private System.Windows.Forms.Label label447;
        private System.Windows.Forms.Label label465;
        private System.Windows.Forms.Label label474;
        private System.Windows.Forms.Label label483;
        private System.Windows.Forms.Label label492;
        private System.Windows.Forms.Label label501;
        private System.Windows.Forms.Label label448;
        private System.Windows.Forms.Label label466;
        private System.Windows.Forms.Label label475;
        private System.Windows.Forms.Label label484;
        private System.Windows.Forms.Label label493;
        private System.Windows.Forms.Label label502;
        private System.Windows.Forms.Label label449;
        private System.Windows.Forms.Label label467;
        private System.Windows.Forms.Label label476;
        private System.Windows.Forms.Label label485;
        private System.Windows.Forms.Label label494;
        private System.Windows.Forms.Label label503;
        private System.Windows.Forms.Label label450;
        private System.Windows.Forms.Label label468;
        private System.Windows.Forms.Label label477;
        private System.Windows.Forms.Label label486;
        private System.Windows.Forms.Label label495;
        private System.Windows.Forms.Label label504;
        private System.Windows.Forms.Label label451;
        private System.Windows.Forms.Label label469;
        private System.Windows.Forms.Label label478;
        private System.Windows.Forms.Label label487;
        private System.Windows.Forms.Label label496;
        private System.Windows.Forms.Label label505;
        private System.Windows.Forms.Label label452;
        private System.Windows.Forms.Label label470;
        private System.Windows.Forms.Label label479;
        private System.Windows.Forms.Label label488;
        private System.Windows.Forms.Label label497;
        private System.Windows.Forms.Label label506;
        private System.Windows.Forms.ComboBox comboBox2;
        private System.Windows.Forms.ComboBox comboBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.Label label528;
        private System.Windows.Forms.Label label538;
        private System.Windows.Forms.Label label548;
        private System.Windows.Forms.Label label558;
        private System.Windows.Forms.Label label568;
        private System.Windows.Forms.Label label616;
        private System.Windows.Forms.Label label529;
        private System.Windows.Forms.Label label539;
        private System.Windows.Forms.Label label549;
        private System.Windows.Forms.Label label559;
        private System.Windows.Forms.Label label569;
        private System.Windows.Forms.Label label617;
        private System.Windows.Forms.Label label530;
        private System.Windows.Forms.Label label540;
        private System.Windows.Forms.Label label550;
        private System.Windows.Forms.Label label560;
        private System.Windows.Forms.Label label570;
        private System.Windows.Forms.Label label618;
        private System.Windows.Forms.Label label531;
        private System.Windows.Forms.Label label541;
        private System.Windows.Forms.Label label551;
        private System.Windows.Forms.Label label561;
        private System.Windows.Forms.Label label571;
        private System.Windows.Forms.Label label619;
        private System.Windows.Forms.Label label532;
        private System.Windows.Forms.Label label542;
        private System.Windows.Forms.Label label552;
        private System.Windows.Forms.Label label562;
        private System.Windows.Forms.Label label572;
        private System.Windows.Forms.Label label627;
        private System.Windows.Forms.Label label533;
        private System.Windows.Forms.Label label543;
        private System.Windows.Forms.Label label553;
        private System.Windows.Forms.Label label563;
        private System.Windows.Forms.Label label573;
        private System.Windows.Forms.Label label628;
        private System.Windows.Forms.Label label534;
        private System.Windows.Forms.Label label544;
        private System.Windows.Forms.Label label554;
        private System.Windows.Forms.Label label564;
        private System.Windows.Forms.Label label574;
        private System.Windows.Forms.Label label667;
        private System.Windows.Forms.Label label535;
        private System.Windows.Forms.Label label545;
        private System.Windows.Forms.Label label555;
        private System.Windows.Forms.Label label565;
        private System.Windows.Forms.Label label575;
        private System.Windows.Forms.Label label668;
        private System.Windows.Forms.Label label536;
        private System.Windows.Forms.Label label546;
        private System.Windows.Forms.Label label556;
        private System.Windows.Forms.Label label566;
        private System.Windows.Forms.Label label576;
        private System.Windows.Forms.Label label669;
        private System.Windows.Forms.Label label537;
        private System.Windows.Forms.Label label547;
        private System.Windows.Forms.Label label557;
        private System.Windows.Forms.Label label567;
        private System.Windows.Forms.Label label577;
        private System.Windows.Forms.Label label670;
        private System.Windows.Forms.ComboBox comboBox3;
        private System.Windows.Forms.ComboBox comboBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Label label584;
        private System.Windows.Forms.Label label585;
        private System.Windows.Forms.Label label586;
        private System.Windows.Forms.Label label587;
        private System.Windows.Forms.Label label588;
        private System.Windows.Forms.Label label589;
        private System.Windows.Forms.Label label590;
        private System.Windows.Forms.Label label591;
        private System.Windows.Forms.Label label592;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.ComboBox comboBox5;
        private System.Windows.Forms.Label label649;
        private System.Windows.Forms.Label label652;
        private System.Windows.Forms.Label label655;
        private System.Windows.Forms.Label label658;
        private System.Windows.Forms.Label label661;
        private System.Windows.Forms.Label label664;
        private System.Windows.Forms.Label label650;
        private System.Windows.Forms.Label label653;
        private System.Windows.Forms.Label label656;
        private System.Windows.Forms.Label label659;
        private System.Windows.Forms.Label label662;
        private System.Windows.Forms.Label label665;
        private System.Windows.Forms.Label label651;
        private System.Windows.Forms.Label label654;
        private System.Windows.Forms.Label label657;
        private System.Windows.Forms.Label label660;
        private System.Windows.Forms.Label label663;
        private System.Windows.Forms.Label label666;
        private System.Windows.Forms.Label label685;
        private System.Windows.Forms.Label label686;
        private System.Windows.Forms.Label label687;
        private System.Windows.Forms.Label label688;
        private System.Windows.Forms.Label label689;
        private System.Windows.Forms.Label label690;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.Label label601;
        private System.Windows.Forms.Label label603;
        private System.Windows.Forms.Label label629;
        private System.Windows.Forms.Label label630;
        private System.Windows.Forms.Label label480;
        private System.Windows.Forms.Label label489;
        private System.Windows.Forms.Label label498;
        private System.Windows.Forms.Label label507;
        private System.Windows.Forms.Label label610;
        private System.Windows.Forms.Label label672;
        private System.Windows.Forms.Label label681;
        private System.Windows.Forms.Label label682;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.ComboBox comboBox13;
        private System.Windows.Forms.Label label699;
        private System.Windows.Forms.Label label700;
        private System.Windows.Forms.Label label701;
        private System.Windows.Forms.Label label702;
        private System.Windows.Forms.Label label703;
        private System.Windows.Forms.Label label704;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Label label715;
        private System.Windows.Forms.Label label716;
        private System.Windows.Forms.Label label717;
        private System.Windows.Forms.Label label718;
        private System.Windows.Forms.Label label719;
        private System.Windows.Forms.Label label720;
        private System.Windows.Forms.ComboBox comboBox14;
        private System.Windows.Forms.ComboBox comboBox15;
        private System.Windows.Forms.ComboBox comboBox16;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.Label label726;
        private System.Windows.Forms.Label label727;
        private System.Windows.Forms.Label label729;
        private System.Windows.Forms.Label label730;
        private System.Windows.Forms.Label label732;
        private System.Windows.Forms.Label label733;
        private System.Windows.Forms.Label label735;
        private System.Windows.Forms.Label label736;
        private System.Windows.Forms.Label label738;
        private System.Windows.Forms.Label label739;
        private System.Windows.Forms.Label label741;
        private System.Windows.Forms.Label label742;
        private System.Windows.Forms.Label label744;
        private System.Windows.Forms.Label label745;
        private System.Windows.Forms.GroupBox groupBox12;
        private RicherTextBoxNamespace.RicherTextBox richerTextBox1;
        private System.Windows.Forms.GroupBox groupBox13;
        private RicherTextBoxNamespace.RicherTextBox richerTextBox2;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column4;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column5;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column6;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column7;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column8;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column9;
        private System.Windows.Forms.DataGridViewButtonColumn Column10;
        private System.Windows.Forms.DataGridViewButtonColumn Column11;
        private System.Windows.Forms.Label label764;
    }
}
