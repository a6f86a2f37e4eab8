/*
 * Defines the records that hold electric-vehicle test data. A common base carries the identifiers
 * and the two times, and derived types add either result fields or per-second lists. The three
 * result types keep each measured quantity as text strings. The two process types keep parallel
 * lists of doubles. Every derived constructor forwards the item code to the base, and init must be
 * called afterwards to copy the identifiers from a CarbjModel and the inspector name.
 */
using System;
using System.Collections.Generic;

namespace EV_MODEL
{
    /// <summary>
    /// What every result and per-second record of the electric-vehicle test carries: the car, the
    /// item, the inspector and the times. init must run before the record is saved.
    /// </summary>
    public class EVTestRecord
    {
        /// <summary>
        /// Strings start empty and times start at construction, so a freshly built record has no
        /// null fields even before init runs.
        /// </summary>
        public string jylsh { get; set; } = "";
        public string jycs { get; set; } = "";
        public string hphm { get; set; } = "";
        public string jyxm { get; set; } = "";
        public string jyy { get; set; } = "";
        /// <summary>
        /// kssj and jssj both take DateTime.Now when the object is created, and init does not touch
        /// them, so callers must assign the real start and end themselves.
        /// </summary>
        public DateTime kssj { get; set; } = DateTime.Now;
        public DateTime jssj { get; set; } = DateTime.Now;

        /// <summary>
        /// jyxm is the only field the constructor sets; every derived type reaches it through its
        /// own base(jyxm) call.
        /// </summary>
        public EVTestRecord(string jyxm)
        {
            this.jyxm = jyxm;
        }

        /// <summary>
        /// Reads jylsh, jycs and hphm directly from car, so car must not be null; jyxm from the
        /// constructor and both times are left as they were.
        /// </summary>
        public void init(CarbjModel car, string inspector)
        {
            jylsh = car.jylsh;
            jycs = car.jycs;
            hphm = car.hphm;
            // A null inspector is stored as an empty string, so jyy stays non-null whatever the
            // caller passes.
            jyy = inspector ?? "";
        }
    }

    /// <summary>E1, electrical safety.</summary>
    public class Result_ES : EVTestRecord
    {
        public Result_ES(string jyxm) : base(jyxm) { }
        /// <summary>
        /// Each quantity is held as three strings: the value, its _Limit and its _Judge. All three
        /// start empty until a caller fills them.
        /// </summary>
        public string Insulation_DC { get; set; } = "";
        public string Insulation_PositiveAndPE { get; set; } = "";
        public string Insulation_NegativeAndPE { get; set; } = "";
        public string Insulation_DC_Limit { get; set; } = "";
        public string Insulation_DC_Judge { get; set; } = "";
        public string Insulation_AC { get; set; } = "";
        public string Insulation_IRL1 { get; set; } = "";
        public string Insulation_IRL2 { get; set; } = "";
        public string Insulation_IRL3 { get; set; } = "";
        public string Insulation_AC_Limit { get; set; } = "";
        public string Insulation_AC_Judge { get; set; } = "";
        public string R_PEandShell { get; set; } = "";
        public string R_PEandShell_Limit { get; set; } = "";
        public string R_PEandShell_Judge { get; set; } = "";
        public string R_PEandPE { get; set; } = "";
        public string R_PEandPE_Limit { get; set; } = "";
        public string R_PEandPE_Judge { get; set; } = "";
    }

    /// <summary>E2, charge test.</summary>
    public class Result_Charge : EVTestRecord
    {
        public Result_Charge(string jyxm) : base(jyxm) { }
        public string BatteryMaxTemp { get; set; } = "";
        public string BatteryMaxVolt { get; set; } = "";
        public string BatteryDivVolt { get; set; } = "";
        public string BatteryMaxTemp_Limit { get; set; } = "";
        public string BatteryMaxVolt_Limit { get; set; } = "";
        public string BatteryDivVolt_Limit { get; set; } = "";
        public string BatteryMaxTemp_Judge { get; set; } = "";
        public string BatteryMaxVolt_Judge { get; set; } = "";
        public string BatteryDivVolt_Judge { get; set; } = "";
    }

    /// <summary>E3, dynamometer discharge test.</summary>
    public class Result_Dyna : EVTestRecord
    {
        public Result_Dyna(string jyxm) : base(jyxm) { }
        public string BatteryMaxTemp { get; set; } = "";
        public string BatteryCellMinVolt { get; set; } = "";
        public string MotorTemp { get; set; } = "";
        public string MCSTemp { get; set; } = "";
        public string DCDCTemp { get; set; } = "";
        public string BatteryMaxTemp_Limit { get; set; } = "";
        public string BatteryCellMinVolt_Limit { get; set; } = "";
        public string MotorTemp_Limit { get; set; } = "";
        public string MCSTemp_Limit { get; set; } = "";
        public string DCDCTemp_Limit { get; set; } = "";
        public string BatteryMaxTemp_Judge { get; set; } = "";
        public string BatteryCellMinVolt_Judge { get; set; } = "";
        public string MotorTemp_Judge { get; set; } = "";
        public string MCSTemp_Judge { get; set; } = "";
        public string DCDCTemp_Judge { get; set; } = "";
    }

    /// <summary>E2 per-second record: one value a second in each list.</summary>
    public class Process_Charge : EVTestRecord
    {
        public Process_Charge(string jyxm) : base(jyxm) { }
        /// <summary>
        /// The four lists are parallel, so entry i of each one belongs to the same second;
        /// appending to only some of them would break that alignment.
        /// </summary>
        public List<double> BatteryMaxTemp { get; set; } = new List<double>();
        public List<double> BatteryCellMaxVolt { get; set; } = new List<double>();
        public List<double> BatteryCellMinVolt { get; set; } = new List<double>();
        public List<double> BatteryCellDivVolt { get; set; } = new List<double>();
    }

    /// <summary>E3 per-second record: one value a second in each list.</summary>
    public class Process_Dyna : EVTestRecord
    {
        public Process_Dyna(string jyxm) : base(jyxm) { }
        /// <summary>
        /// All seven lists, including Speed and Force, start empty and are meant to grow together
        /// by one entry per second.
        /// </summary>
        public List<double> BatteryMaxTemp { get; set; } = new List<double>();
        public List<double> BatteryCellMinVolt { get; set; } = new List<double>();
        public List<double> MotorTemp { get; set; } = new List<double>();
        public List<double> MCSTemp { get; set; } = new List<double>();
        public List<double> DCDCTemp { get; set; } = new List<double>();
        public List<double> Speed { get; set; } = new List<double>();
        public List<double> Force { get; set; } = new List<double>();
    }
}
