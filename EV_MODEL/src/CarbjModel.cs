namespace EV_MODEL
{
    /// <summary>A vehicle registered for the electric-vehicle test (a row of table ev_car).</summary>
    public class CarbjModel
    {
        public string jylsh { get; set; } = "";
        public string jycs { get; set; } = "";
        public string hphm { get; set; } = "";
        public string hpzl { get; set; } = "";
        public string clsbdh { get; set; } = "";
        public string clpp1 { get; set; } = "";
        /// <summary>Items to test: any of E1, E2, E3.</summary>
        public string jyxm { get; set; } = "";
        /// <summary>Drive layout, e.g. 4×2前驱.</summary>
        public string qdxs { get; set; } = "";
        /// <summary>Wheelbase (mm).</summary>
        public int zj { get; set; }
        public string zz1 { get; set; } = "";
        public string zz2 { get; set; } = "";
        public string zz3 { get; set; } = "";
        public string zz4 { get; set; } = "";
        public string batteryType { get; set; } = "";
        public string hasDCInterface { get; set; } = "";
        /// <summary>Tyre rolling radius (mm).</summary>
        public double ev_R { get; set; }
        public int ev_zh { get; set; }
        public int ev_targetF { get; set; }
        public int dyna_lx { get; set; }
    }
}
