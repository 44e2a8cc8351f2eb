using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json.Linq;

namespace Dalmetra
{
  public partial class Form1 : Form
  {
    /// <summary>
    /// Fills the index table from norm tables A3 to A7. Each is searched for the row matching a
    /// weighted sum, and its score, percentile rank and confidence interval are shown. The scores
    /// are stored in VCI, PRI, WMI, PSI and FSIQ, which fill_table3 reads. Call this before
    /// fill_table3.
    /// </summary>
    private void fill_table1()
    {
      this.label42.Text = this.weighedmark1.ToString();
      this.label46.Text = this.weighedmark2.ToString();
      this.label50.Text = this.weighedmark3.ToString();
      this.label54.Text = this.weighedmark4.ToString();
      this.label58.Text = this.totalmark.ToString();
      // The looked-up labels and scores are cleared first, so an index without a norm row shows
      // empty labels and 0, not the previous run's result.
      this.label43.Text = this.label44.Text = this.label45.Text = this.label47.Text = this.label48.Text = this.label49.Text = this.label51.Text = this.label52.Text = this.label53.Text = this.label55.Text = this.label56.Text = this.label57.Text = this.label59.Text = this.label60.Text = this.label61.Text = "";
      this.FSIQ = this.VCI = this.PRI = this.WMI = this.PSI = 0;
      IEnumerable<JToken> vciRow = null;
      IEnumerable<JToken> priRow = null;
      IEnumerable<JToken> wmiRow = null;
      IEnumerable<JToken> psiRow = null;
      IEnumerable<JToken> fsiqRow = null;
      try
      {
        // Keeps only the norm rows whose "totals" equals weighedmark1 as a float. If several rows
        // match, only the first is used. If none match, the [0] index throws, the catch below
        // swallows it and vciRow stays null. The third entry is trust90
        // when comboBox6 is at index 0 and trust95 for any other index.
        vciRow = this.A3.Where(x => (float) x["totals"] == this.weighedmark1).Select(x => new List<JToken>()
        {
          x["vci"],
          x["rank"],
          this.comboBox6.SelectedIndex == 0 ? x["trust90"] : x["trust95"]
        }).ToList()[0];
      }
      catch (Exception ex)
      {
        // Lookup failures are silent unless enabledebug is set, so a missing norm row leaves the
        // row's labels empty and its score 0.
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
      try
      {
        // This is the same lookup as VCI, matched on weighedmark2 and taking the "pri" column.
        priRow = this.A4.Where(x => (float) x["totals"] == this.weighedmark2).Select(x => new List<JToken>()
        {
          x["pri"],
          x["rank"],
          this.comboBox6.SelectedIndex == 0 ? x["trust90"] : x["trust95"]
        }).ToList()[0];
      }
      catch (Exception ex)
      {
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
      try
      {
        // This is the same lookup, matched on weighedmark3 and taking the "wmi" column.
        wmiRow = this.A5.Where(x => (float) x["totals"] == this.weighedmark3).Select(x => new List<JToken>()
        {
          x["wmi"],
          x["rank"],
          this.comboBox6.SelectedIndex == 0 ? x["trust90"] : x["trust95"]
        }).ToList()[0];
      }
      catch (Exception ex)
      {
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
      try
      {
        // This is the same lookup, matched on weighedmark4 and taking the "psi" column.
        psiRow = this.A6.Where(x => (float) x["totals"] == this.weighedmark4).Select(x => new List<JToken>()
        {
          x["psi"],
          x["rank"],
          this.comboBox6.SelectedIndex == 0 ? x["trust90"] : x["trust95"]
        }).ToList()[0];
      }
      catch (Exception ex)
      {
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
      try
      {
        // The full-scale row is matched on totalmark, not on a single weighted mark.
        fsiqRow = this.A7.Where(x => (float) x["totals"] == this.totalmark).Select(x => new List<JToken>()
        {
          x["fsiq"],
          x["rank"],
          this.comboBox6.SelectedIndex == 0 ? x["trust90"] : x["trust95"]
        }).ToList()[0];
      }
      catch (Exception ex)
      {
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
      // Each index has its own try, so one missing or malformed row does not stop the others from
      // filling. The outer catch only handles what escapes those.
      try
      {
        try
        {
          // If the lookup above found nothing, vciRow is null and this throws. The VCI labels stay
          // empty and VCI stays 0.
          List<JToken> values = vciRow.Values().ToList();
          this.label43.Text = values[0].ToString();
          this.label44.Text = values[1].ToString();
          // The interval is stored as one comma-separated string, and the first and last parts
          // become "low - high". For example, "85,95" shows "85 - 95". With no comma, both sides
          // are the whole string.
          this.label45.Text = values[2].ToString().Split(',').First() + " - " + values[2].ToString().Split(',').Last();
          // This is assigned after the labels, so a failed conversion still leaves the labels
          // updated but VCI stays 0.
          this.VCI = Convert.ToInt32(values[0]);
        }
        catch (Exception ex)
        {
          if (this.enabledebug)
            MessageBox.Show(ex.Message);
        }
        try
        {
          List<JToken> values = priRow.Values().ToList();
          this.label47.Text = values[0].ToString();
          this.label48.Text = values[1].ToString();
          this.label49.Text = values[2].ToString().Split(',').First() + " - " + values[2].ToString().Split(',').Last();
          this.PRI = Convert.ToInt32(values[0]);
        }
        catch (Exception ex)
        {
          if (this.enabledebug)
            MessageBox.Show(ex.Message);
        }
        try
        {
          List<JToken> values = wmiRow.Values().ToList();
          this.label51.Text = values[0].ToString();
          this.label52.Text = values[1].ToString();
          this.label53.Text = values[2].ToString().Split(',').First() + " - " + values[2].ToString().Split(',').Last();
          this.WMI = Convert.ToInt32(values[0]);
        }
        catch (Exception ex)
        {
          if (this.enabledebug)
            MessageBox.Show(ex.Message);
        }
        try
        {
          List<JToken> values = psiRow.Values().ToList();
          this.label55.Text = values[0].ToString();
          this.label56.Text = values[1].ToString();
          this.label57.Text = values[2].ToString().Split(',').First() + " - " + values[2].ToString().Split(',').Last();
          this.PSI = Convert.ToInt32(values[0]);
        }
        catch (Exception ex)
        {
          if (this.enabledebug)
            MessageBox.Show(ex.Message);
        }
        try
        {
          List<JToken> values = fsiqRow.Values().ToList();
          this.label59.Text = values[0].ToString();
          this.label60.Text = values[1].ToString();
          this.label61.Text = values[2].ToString().Split(',').First() + " - " + values[2].ToString().Split(',').Last();
          this.FSIQ = Convert.ToInt32(values[0]);
        }
        catch (Exception ex)
        {
          if (this.enabledebug)
            MessageBox.Show(ex.Message);
        }
      }
      catch (Exception ex)
      {
        if (this.enabledebug)
          MessageBox.Show(ex.Message);
      }
    }

    /// <summary>
    /// Shows the per-subtest values from arr, grouped into four domains, and builds the index lists
    /// x1 to x4. arr needs at least 15 entries, indices 0 to 14.
    /// </summary>
    private void fill_table2()
    {
      // A zero is shown as blank, so a real score of 0 cannot be told apart from an empty one in
      // the table.
      this.label417.Text = this.arr[1] != 0 ? this.arr[1].ToString() : "";
      this.label418.Text = this.arr[4] != 0 ? this.arr[4].ToString() : "";
      this.label419.Text = this.arr[8] != 0 ? this.arr[8].ToString() : "";
      this.label420.Text = this.arr[12] != 0 ? this.arr[12].ToString() : "";
      this.label421.Text = this.arr[0] != 0 ? this.arr[0].ToString() : "";
      this.label422.Text = this.arr[3] != 0 ? this.arr[3].ToString() : "";
      this.label423.Text = this.arr[7] != 0 ? this.arr[7].ToString() : "";
      this.label424.Text = this.arr[11] != 0 ? this.arr[11].ToString() : "";
      this.label425.Text = this.arr[14] != 0 ? this.arr[14].ToString() : "";
      this.label426.Text = this.arr[2] != 0 ? this.arr[2].ToString() : "";
      this.label427.Text = this.arr[5] != 0 ? this.arr[5].ToString() : "";
      this.label428.Text = this.arr[10] != 0 ? this.arr[10].ToString() : "";
      this.label429.Text = this.arr[6] != 0 ? this.arr[6].ToString() : "";
      this.label521.Text = this.arr[9] != 0 ? this.arr[9].ToString() : "";
      this.label671.Text = this.arr[13] != 0 ? this.arr[13].ToString() : "";
      // The arr indices used for each group must match the label order above. n1 takes 1, 4, 8 and
      // 12; n2 takes 0, 3, 7, 11 and 14; n3 takes 2, 5 and 10; n4 takes 6, 9 and 13.
      this.n1 = new int[4]
      {
        this.arr[1],
        this.arr[4],
        this.arr[8],
        this.arr[12]
      };
      this.n2 = new int[5]
      {
        this.arr[0],
        this.arr[3],
        this.arr[7],
        this.arr[11],
        this.arr[14]
      };
      this.n3 = new int[3]{ this.arr[2], this.arr[5], this.arr[10] };
      this.n4 = new int[3]{ this.arr[6], this.arr[9], this.arr[13] };
      // Collects positions within the group whose value is not negative. Zero is kept even though
      // it displays blank. For example, n1 = {10, -1, 8, 0} gives x1 = {0, 2, 3}.
      this.x1 = Enumerable.Range(0, this.n1.Count()).Where(x => this.n1[x] >= 0).ToList();
      this.x2 = Enumerable.Range(0, this.n2.Count()).Where(x => this.n2[x] >= 0).ToList();
      this.x3 = Enumerable.Range(0, this.n3.Count()).Where(x => this.n3[x] >= 0).ToList();
      this.x4 = Enumerable.Range(0, this.n4.Count()).Where(x => this.n4[x] >= 0).ToList();
      this.tableLayoutPanel4.Update();
    }

    /// <summary>
    /// Plots the five index scores set by fill_table1. Any score whose lookup failed is drawn at 0.
    /// </summary>
    private void fill_table3()
    {
      // Clearing first keeps the series at exactly five points, so the indices 0 to 4 used for the
      // labels below always address this run's points.
      this.mychart.Series[0].Points.Clear();
      // Values are plotted negated, so each axis label carries the real positive score. For
      // example, VCI 105 is plotted at -105 and labelled "105".
      this.mychart.Series[0].Points.Add(this.VCI * -1);
      this.mychart.Series[0].Points.Add(this.PRI * -1);
      this.mychart.Series[0].Points.Add(this.WMI * -1);
      this.mychart.Series[0].Points.Add(this.PSI * -1);
      this.mychart.Series[0].Points.Add(this.FSIQ * -1);
      this.mychart.Series[0].Points[0].AxisLabel = this.VCI.ToString();
      this.mychart.Series[0].Points[1].AxisLabel = this.PRI.ToString();
      this.mychart.Series[0].Points[2].AxisLabel = this.WMI.ToString();
      this.mychart.Series[0].Points[3].AxisLabel = this.PSI.ToString();
      this.mychart.Series[0].Points[4].AxisLabel = this.FSIQ.ToString();
    }
  }
}
