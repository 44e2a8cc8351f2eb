using System.Collections.Generic;

namespace Dalmetra
{
    /// <summary>
    /// One saved examinee. save_examined stores it with JsonConvert.SerializeObject and Refreshdata
    /// reads the same names back.
    /// </summary>
    public class examined
    {
        public string examined_name { get; set; }

        public string birth_date { get; set; }

        public string exam_date { get; set; }

        public int age { get; set; }

        public int agemonth { get; set; }

        public int ageday { get; set; }

        public string examined_job { get; set; }

        public string examined_phone { get; set; }

        public string examined_school { get; set; }

        public string examined_Class { get; set; }

        public string examiner_name { get; set; }

        public string examiner_phone { get; set; }

        public List<string> marks { get; set; } = new List<string>();

        public List<string> marks2 { get; set; } = new List<string>();

        public List<string> marks3 { get; set; } = new List<string>();

        public List<string> marks4 { get; set; } = new List<string>();

        public List<string> totalmarks { get; set; } = new List<string>();
    }
}
