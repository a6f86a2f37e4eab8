/*
 * Runs a filter-paper smoke test for one vehicle and records its results. Load reads the settings,
 * opens each configured instrument and, in automatic mode, starts the test itself. Starting
 * launches two threads. Jc_Exe leads the driver through reset, the environment check, purge blows
 * and three free accelerations. Fq_Detect refreshes speed, oil temperature, ambient values and
 * peaks every 100 ms. On the UI thread, timer_show_Tick displays these shared fields and, while
 * SaveData_status is set, logs one row per second into the 1024-slot arrays that Jc_Exe turns into
 * the CSV.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading;
using System.Text;

using Exhaust;
using controller;
using carinfor;
using LedControl;
using Dynamometer;
using CSVcontrol;
using Calibration;
using ini;
using System.Timers;
namespace lzTest
{
	public class Lz_Btg : System.Windows.Forms.Form
	{
		/// <summary>
		/// initConfigInfo replaces this. Load and Jc_Exe read RotateSpeedMonitor, IfDisplayData,
		/// the purge count Btgcfcs, btgDszsValue and Ywj from it.
		/// </summary>
		public static carinfor.BtgConfigInfdata btgconfig = new BtgConfigInfdata();	//本地烟度法配置信息
		/// <summary>
		/// initEquipment creates this only when Cgjifpz is set. The wyd180 confirmation loops poll
		/// its key and channel bits.
		/// </summary>
		public static igbtControl igbt = null;
		
		/// <summary>
		/// This is the ambient temperature, read from the instrument chosen by TempInstrument or
		/// from the INI file at load. Jc_Exe range-checks it, and the timer logs and displays it.
		/// These three fields are static, so every instance shares them.
		/// </summary>
		public static double   WD=0;
		/// <summary>
		/// This is the pressure, shown in kPa. The start check requires 0 &lt; DQY ≤ 120.
		/// </summary>
		public static double   DQY=0;
		/// <summary>
		/// This is the humidity percentage. The start check requires 0 &lt; SD ≤ 100.
		/// </summary>
		public static double   SD=0;

		/// <summary>
		/// Only getZsData writes this, on the reader thread. Jc_Exe's speed waits and the timer
		/// read it.
		/// </summary>
		public static int realdata_Zs = 0;		//实时转速数据
		
		/// <summary>
		/// Load sets this once. Every wait for full throttle compares realdata_Zs against it.
		/// </summary>
		public static int dyzs=0;			    //断油转速

		/// <summary>
		/// The timer copies data1 to data4 to the driver screen on every tick. Jc_Exe resets them
		/// to "--" and fills them from readResult, with the average in data4.
		/// </summary>
		public static string data1 = "--";      //第一次烟度数据
		public static string data2 = "--";      //第二次烟度数据
		public static string data3 = "--";      //第三次烟度数据
		public static string data4 = "--";
        /// <summary>
        /// This is shown in label_msgcs and on the driver screen on each tick. Jc_Exe updates it at
        /// each stage.
        /// </summary>
        public static string tsstate = "准备";

		/// <summary>
		/// wt_void posts parameterless methods such as Ref_Button and showform.Hide.
		/// </summary>
		public delegate void wt_void();
		public delegate void wtbuttonvisible(Button button, bool visible_value);
		public delegate void wtls(Label Msgowner, string Msgstr);

		private System.Windows.Forms.Label Msg_Zs;
		private System.Windows.Forms.Panel panel_msg;
		private System.Windows.Forms.Label label_message;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Panel panel_gksj;
		private System.Windows.Forms.Label label_gksj;
		private System.Windows.Forms.Panel panel_jcff;
		private System.Windows.Forms.Label label_jcff;
		private System.Windows.Forms.Panel panel_hpzl;
		private System.Windows.Forms.Label label_hpzl;
		private System.Windows.Forms.Panel panel_cp;
		private System.Windows.Forms.Label label_cp;
		private System.Windows.Forms.Panel panel5;
		private System.Windows.Forms.ComboBox comboBoxZSJ;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Panel panel4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Panel panel_IHP;
		private System.Windows.Forms.Label label_IHP;
		private System.Windows.Forms.Label label14;
		private System.Windows.Forms.Label label16;
		private System.Windows.Forms.Label label18;
		private System.Windows.Forms.Label label19;
		private System.Windows.Forms.Label label20;
		private System.Windows.Forms.Label label21;
		private System.Windows.Forms.Label label23;
		private System.Windows.Forms.Label label25;
		private System.Windows.Forms.Label label26;
		private System.Windows.Forms.Label label27;
		private System.Windows.Forms.Label label28;
		private System.Windows.Forms.Label label29;
		private System.Windows.Forms.Label label30;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button_ss;
		private System.Windows.Forms.Label label_msgcs;
		private System.Windows.Forms.Panel panel9;
		private System.Windows.Forms.Panel panelRealData;
		private System.Windows.Forms.Panel panelDszs;
		private System.Windows.Forms.Label labelDszs;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Panel panelAverageData;
		private System.Windows.Forms.Label labelAverageData;
		private System.Windows.Forms.Label label59;
		private System.Windows.Forms.Panel panelFourthData;
		private System.Windows.Forms.Label labelFourthData;
		private System.Windows.Forms.Label label56;
		private System.Windows.Forms.Panel panelThirdData;
		private System.Windows.Forms.Label labelThirdData;
		private System.Windows.Forms.Label label46;
		private System.Windows.Forms.Panel panelSecondData;
		private System.Windows.Forms.Label labelSecondData;
		private System.Windows.Forms.Label label40;
		private System.Windows.Forms.Panel panel7;
		private System.Windows.Forms.Panel panel_msgcs;
		private System.Windows.Forms.Label label6;
		private controller.mySpeedMeter mySpeedMeter2;
		private controller.myTempMeter myTempMeter3;
		private controller.myTempMeter myTempMeter2;
		private controller.myTempMeter myTempMeter1;
		private System.Windows.Forms.Timer timer_show;
		public System.Windows.Forms.Button button1;
		private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// This is set when logging starts. The timer measures gongkuangTime from it.
        /// </summary>
        DateTime startTime;//开始时间   
        /// <summary>
        /// This is set on each logging tick and compared with gc_time at whole-second resolution.
        /// </summary>
        DateTime nowtime;//结束时间 

		/// <summary>
		/// initCarInfo replaces this. Its plate, rated speed and ID feed the messages, the cut-off
		/// speed and the saved files.
		/// </summary>
		carinfor.carInidata			 carbj				 = new carinfor.carInidata();
		carinfor.equipmentConfigInfdata equipconfig     = new carinfor.equipmentConfigInfdata();
		/// <summary>
		/// Jc_Exe uses this for the registration call and for the status records written as each
		/// run starts.
		/// </summary>
		carinfor.statusconfigIni       statusconfigini  = new carinfor.statusconfigIni();
		carinfor.carIni				 carini			 = new carinfor.carIni();
		carinfor.configIni 			 configini		 = new carinfor.configIni();

		carinfor.zyjsBtgdata         zyjs_data        = new carinfor.zyjsBtgdata();
		/// <summary>
		/// This writes zyjs_data at the end of a run, and writes the "-1" record when an unfinished
		/// run is closed.
		/// </summary>
		carinfor.zyjsBtgdataControl  zyjsdatacontrol  = new carinfor.zyjsBtgdataControl();

		CSVcontrol.CSVwriter csvwriter = new CSVcontrol.CSVwriter();		//CSV数据写控制器

		/// <summary>
		/// initEquipment sets this to "fla_502", "fasm_5000", "mqw_50a" or "fla_501" by model
		/// group. It stays "" when no analyser is configured.
		/// </summary>
		string                       UseFqy = "";						//使用的废气仪--fla_502 or fla_501
		Exhaust.Fla501                  fla_501=null;						//FLA-501废气分析仪对象
		Exhaust.Fla502				 fla_502=null;						//FLA-502/512/612废气分析仪对象
		Exhaust.YDJParent              flb_100=null;						//FLB-100烟度计对象
        Exhaust.Flv_1000               flv_1000 = null;						//FLV烟度计对象
		Exhaust.OBDParent 				obd=null;							//OBD连接对象
		Exhaust.NOxParent 				noxtest=null;							//大众NOx测试对象
        Exhaust.XCE_100                 xce_100 = null;							//XCE-100对象
        Exhaust.YD_1                  yd_1 = null;							//YD-1滤纸烟度计
        Exhaust.Nhsjz              nhsjz = null;							//排气附件
        Exhaust.yhControl             yhy = null;                               //南华附件8201油耗仪对象

		carinfor.RotateConfigData        rotateconfig       = new carinfor.RotateConfigData();
		/// <summary>
		/// initEquipment creates the three tachometer objects only when their source is enabled.
		/// getZsData reads the one that rmeterName names.
		/// </summary>
		Exhaust.rotateMeter              rmeter_zd         = null;
		Exhaust.rotateMeter              rmeter_dy         = null;
		Exhaust.rotateMeter              rmeter_obd        = null;

		/// <summary>
		/// This starts from the configured default and is then set by comboBoxZSJ. getZsData
		/// switches on it on every pass.
		/// </summary>
		string                           rmeterName        = "";			    //转速计类型名称: 废气仪、无线发信器、烟度计、NOx分析仪、OBD转速计
		bool                             isUseRotater      = false;			//是否使用转速计控制
		
		/// <summary>
		/// This is null when no sign is configured or its port failed. Every LED write checks for
		/// null first.
		/// </summary>
		LedControl.BX5k1 ledcontrol=null;	//LED屏控制器

        /// <summary>
        /// FormClosing reads this to choose between asking and exiting at once. Jc_Exe sets it only
        /// after the results are saved.
        /// </summary>
        bool                             zyjsIsFinished = false;            //自由加速测试是否已完成
		DataTable                        dt = new DataTable();				//保存采集数据
		
		//变量
		Flb_100_smoke smoke;	    //烟度计数据
		/// <summary>
		/// This holds the latest reading from the NOx analyser when it contains the smoke meter. It
		/// is replaced only on a successful read.
		/// </summary>
		public NOxrealdata nosmoke;
		/// <summary>
		/// This decides whether button_ss starts or stops a test. It is true once the test threads
		/// have been started.
		/// </summary>
		public bool                      JC_Status= false;									//检测状态
		/// <summary>
		/// This is the thread running Jc_Exe. Both the start path and the stop path abort it.
		/// </summary>
		System.Threading.Thread          TH_ST=null;										//本程序的自检线程
		System.Threading.Thread          TH_YD=null;
		/// <summary>
		/// This is saved as PrepareData with one decimal.
		/// </summary>
		public double                      prepareclz=0;							//预备时测量的数据
		//以下几个记录三次自由加速的最大转速和捕获的烟度 20120809
		public double dycclz = 0, decclz = 0, dscclz = 0 ;      //第一次、第二次、第三次测量值
		/// <summary>
		/// Each is the peak oil temperature seen during its run. yw is their mean.
		/// </summary>
		public double dycyw = 0, decyw = 0, dscyw = 0 ;         //第一次、第二次、第三次油温的值
        /// <summary>
        /// Each starts as the speed read when the cut-off threshold was met, and is replaced by the
        /// run's peak at the last idle step. They are saved as Rev1 to Rev3.
        /// </summary>
        public int dyczs = 0, deczs = 0, dsczs = 0;            //第一次、第二次、第三次转速值

		public double   yw=0;		//三次油温的平均值
		
		public double   dsicclz=0;	//带死区烟度值
		public double   pjz=0;		//平均值
		public double   btgxz=0;		//标态修正值
		public string	 pdjg="合格";	//判定结果（合格或不合格）

		public string Pqfs = "";
		
		public bool zyjs_status=false;                              //自由加速状态
		
		/// <summary>
		/// This starts at 750 and is replaced at the end of the first run. It is saved as Dszs and
		/// shown under the idle-speed caption.
		/// </summary>
		public int dszs = 750;			//断油转速
		/// <summary>
		/// This holds the first run's peak speed, saved as sczs.
		/// </summary>
		public int sczs=0;				//最大转速
		/// <summary>
		/// button_ss_Click sets this to the start time of each test.
		/// </summary>
		public string jctime="";

		bool isSongpin = false;		//是否送样
		string ledComString="";
		/// <summary>
		/// Load reads this. When true, the test starts after a 3 s pause.
		/// </summary>
		bool isautostart = false;

		/// <summary>
		/// This holds scale factors for temperature, humidity and pressure. They are applied only
		/// to readings from XCE_100.
		/// </summary>
		carinfor.thaxs				 thaxsdata		 = new carinfor.thaxs();

		/// <summary>
		/// The table is indexed by month - 1, so January reads -4. Only the simulated environment
		/// case uses it.
		/// </summary>
		public double[] temperatureEveryMonth = new double[]{-4, 1, 9, 17, 25 ,29, 30 ,28 ,23 , 16, 6 ,-2}; //全国各地平均温度

		/// <summary>
		/// These parallel arrays form the per-second log. timer_show_Tick writes one slot per
		/// second at index GKSJ, and Jc_Exe reads slots 0 to GKSJ - 2 into the CSV. Rblist is
		/// always written as 0.
		/// </summary>
		public double[] Ywlist = new double[1024];
		public double[] wdlist = new double[1024];
		public double[] sdlist = new double[1024];
		public double[] dqylist = new double[1024];
		/// <summary>
		/// Each slot holds the row's timestamp with milliseconds.
		/// </summary>
		string[] Qcsxlist = new string[1024];
		/// <summary>
		/// Each slot holds the run number as text, for the 时序类别 column.
		/// </summary>
		string[] Sxnblist = new string[1024];
		/// <summary>
		/// Each slot holds the run number as an integer. It chooses which run's result fills the
		/// row's Rb cell.
		/// </summary>
		int[] SxnbIntlist = new int[1024];
		/// <summary>
		/// Each slot holds its own index, written as the 采样时序 column.
		/// </summary>
		public int[] Cysxlist = new int[1024];
		public double[] Zslist = new double[1024];
		public double[] Rblist = new double[1024];
		public int[] czztlist = new int[1024];

		/// <summary>
		/// This is the driver-facing form. Msg mirrors the main and state messages to it, and the
		/// timer updates its meters.
		/// </summary>
		DriverShow showform=new DriverShow();

		/// <summary>
		/// This is set at load when the INI file is read. From then on, ambient values are never
		/// re-read from an instrument.
		/// </summary>
		bool IsUseTpTemp=false;		//用车牌扫描仪的温度

		/// <summary>
		/// This is true for a vehicle mass under 3500.
		/// </summary>
		bool isQxc=true;

		/// <summary>
		/// DynYkStyle and DynWjyktd from this select how the wyd180 confirmation is read.
		/// </summary>
		carinfor.DynConfigInfdata	dynconfigdata = new carinfor.DynConfigInfdata();
		/// <summary>
		/// This is the peak oil temperature since the last reset. Fq_Detect raises it, and Jc_Exe
		/// reads and clears it.
		/// </summary>
		double maxywvalue=0;	//自由加速过程最大油温
		int maxzsvalue=0;	//自由加速过程最大转速
		//当其他仪器联合检测时，读取废气和烟度
		Thread Th_get_FqandLl = null;
		bool isReadRealTime = false;
		/// <summary>
		/// This is the oil temperature with ywBaseValue added. getWqRealData writes it, and the
		/// timer logs it.
		/// </summary>
		double realdata_Yw=0;
		#region Fq_Detect 读取废气仪、烟度计数据
		/// <summary>
		/// When true, getZsData replaces the tachometer with a generated speed cycle.
		/// </summary>
		bool IsUseVRM = false;
		/// <summary>
		/// This is the step of that generated cycle, from 0 to 6.
		/// </summary>
		int VRMzt = 0;

		/// <summary>
		/// This switches the per-second log. When it is false, each timer tick resets GKSJ, perGKSJ
		/// and gongkuangTime.
		/// </summary>
		bool SaveData_status = false;
		/// <summary>
		/// This is the time of the last logged row. It starts at the form's creation.
		/// </summary>
		DateTime gc_time=DateTime.Now;
		#endregion
		
		/// <summary>
		/// This is the next free log slot, which is also the number of rows logged so far until it
		/// wraps.
		/// </summary>
		public int GKSJ=0;
		public int perGKSJ = 0;
		/// <summary>
		/// This is the number of seconds since startTime while logging, and 0 otherwise.
		/// </summary>
		public float gongkuangTime=0;
		/// <summary>
		/// This run number is copied into every logged row. Jc_Exe sets it to 1, then raises it
		/// before runs 2 and 3.
		/// </summary>
		public int sxnb = 1;
		public Lz_Btg()
		{
			// GetCommandLineArgs puts the program path at index 0, so args[1] is the first real
			// argument. Only the exact text "auto" turns on automatic start.
			string[] args = Environment.GetCommandLineArgs();
			if (args.Length <= 1)
			{
				isautostart = false;
			}
			else
			{
				if (args[1] == "auto")
					isautostart = true;
			}
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();
		}
		
		/// <summary>
		/// 在外部显示器显示表单窗体
		/// </summary>
		/// <param name="screen">屏幕数，1表示第二屏幕或外部显示器</param>
		/// <param name="form">要显示到屏幕上的表单窗体</param>
		public void FormStartScreen(Int32 screen, Form form)
		{
			//如果大于1个屏幕，则显示到副屏幕上
			if (System.Windows.Forms.Screen.AllScreens.Length > 1)
			{
				// If the requested screen index is beyond the connected screens, the form keeps
				// its default position. With one screen, nothing changes.
				if (System.Windows.Forms.Screen.AllScreens.Length <= screen)
					return;

				// Manual is needed for the Location below to take effect. The form is put at the
				// chosen screen's top-left corner and then maximized there.
				form.StartPosition = FormStartPosition.Manual;
				form.Location = new Point(System.Windows.Forms.Screen.AllScreens[screen].Bounds.X, System.Windows.Forms.Screen.AllScreens[screen].Bounds.Y);
				form.WindowState = FormWindowState.Maximized;
			}
		}
		public void FormStartScreen(Form form)
		{
			// Index 1 is the second entry of Screen.AllScreens.
			FormStartScreen(1, form);
		}
		#region 表单对象事件
		//开机检测
		private void Lz_Btg_Load(object sender, System.EventArgs e)
		{
			// The order matters. initConfigInfo needs carbj from initCarInfo, and initEquipment
			// needs equipconfig and rotateconfig from initConfigInfo.
			initCarInfo();
			initConfigInfo();
			initEquipment();
			//显示初始化
			Init_Limit();
			// Init_Show runs after initEquipment, so ledcontrol is already either created or null.
			Init_Show();

			//预检扫描
			isSongpin=false;

			// With monitoring off, dyzs is 0, and every wait for cut-off speed passes at once.
			if (btgconfig.RotateSpeedMonitor)
				dyzs = (int)carbj.CarEdzs;
			else
				dyzs = 0;

			if(carbj .CarBsxlx=="0")
			{
				// Integer arithmetic applies here. For example, a rated speed of 2500 gives
				// 2500*2/3 = 1666.
				dyzs= dyzs*2/3;
			}

			// IfDisplayData shows or hides the panel with the readings and results.
			panelRealData.Visible=btgconfig.IfDisplayData;

			//显示器驾驶员端
			if (equipconfig.DisplayMethod == "扩展")
			{
				// The driver form is moved to the configured screen before it is shown, so it
				// opens maximized there.
				FormStartScreen(equipconfig.DriverDisplay, showform);
				showform.Show();
			}

			//如果使用车牌扫描仪温度
			if (equipconfig.isTpTempInstrument)
			{
				if (System.IO.File.Exists("C://jcdatatxt/环境数据.ini"))
				{
					StringBuilder strb=new StringBuilder();
					// The builder is sized to the 2048 passed to GetPrivateProfileString and is
					// reused for all three keys.
					strb.Length=2048;

					INIIO.GetPrivateProfileString("环境数据", "WD", "", strb, 2048, "C:/jcdatatxt/环境数据.ini");
					// double.Parse throws on a non-numeric entry, and the exception leaves the
					// Load handler.
					lzTest.Lz_Btg.WD = double.Parse(strb.ToString());

					INIIO.GetPrivateProfileString("环境数据", "SD", "", strb, 2048, "C:/jcdatatxt/环境数据.ini");
					lzTest.Lz_Btg.SD = double.Parse(strb.ToString());

					INIIO.GetPrivateProfileString("环境数据", "DQY", "", strb, 2048, "C:/jcdatatxt/环境数据.ini");
					lzTest.Lz_Btg.DQY = double.Parse(strb.ToString());

					IsUseTpTemp=true;
				}
			}

			//自动启动
			if (isautostart)
			{
				// This blocks the UI thread for 3 s before the test starts automatically.
				Thread.Sleep(3000);
				// JC_Status is still false here, so the handler starts a new test.
				button_ss_Click(sender, e);
			}

			// The meters show thousands of r/min, so 1666 r/min starts the marked area at 1.666.
			mySpeedMeter2.Area1_start=dyzs*0.001;
			showform.mySpeedMeter2.Area1_start=dyzs*0.001;
			// The timer starts last, once the meters, the threshold and the driver form are ready.
			timer_show.Start();
		}
		

		private void initZsj()
		{
			//加载配置文件
			rotateconfig			 = configini.getRotateConfigIni();
			rmeterName				 = rotateconfig.CyZsjDefault;
			// With an OBD vehicle, the diagnostic entry is selected. Setting Text on the drop-down
			// list selects the matching item, which updates rmeterName.
			if(carbj .OBD)
				comboBoxZSJ.Text = "OBD诊断仪";
			else
				comboBoxZSJ.Text = rmeterName;

			// Sources whose instrument is not configured are removed, so they cannot be chosen.
			if (!equipconfig.Fqyifpz)			//无废气仪配置,删除废气仪转速
				comboBoxZSJ.Items.Remove("废气仪");
			// The smoke-meter entry stays when either a smoke meter or a NOx analyser is
			// configured, because getZsData can take speed from either one.
			if (!equipconfig.Ydjifpz && !equipconfig.NOxifpz)			//无烟度计配置,删除废气仪转速
				comboBoxZSJ.Items.Remove("烟度计");
			if(!rotateconfig.ZsjIsEnable_ZD)
				comboBoxZSJ.Items.Remove("振动式");
			if(!rotateconfig.ZsjIsEnable_DY)
				comboBoxZSJ.Items.Remove("点烟器");
			if(!rotateconfig.ZsjIsEnable_OBD)
				comboBoxZSJ.Items.Remove("OBD转速计");
		}
		private void initCarInfo()
		{
			// getCarIni replaces the whole vehicle record.
			carbj=carini .getCarIni();

			//汽车质量
			if(carbj .CarZzl<3500)
				isQxc=true;
			else
				isQxc=false;
		}
		/// <summary>
		/// 初始化车辆配置信息
		/// </summary>
		private void initConfigInfo()
		{
			//加载设备配置信息
			equipconfig	= configini.getEquipConfigIni();
			// initZsj reads equipconfig and carbj.OBD, so it runs after both are loaded. It also
			// loads rotateconfig, which initEquipment uses.
			initZsj();
			dynconfigdata=configini.getDynConfigIni();
			
			thaxsdata=configini.getthaxsConfigIni();

			// This runs after the constructor, so the configured mode overrides any choice made
			// from the command line.
			isautostart=equipconfig.WorkAutomaticMode;
			// btgconfig is loaded last. Load reads RotateSpeedMonitor and IfDisplayData from it
			// right after this method returns.
			btgconfig = configini.getBtgConfigIni();
		}
		/// <summary>
		/// 初始化设备配置信息
		/// </summary>
		public void initEquipment()
		{
			// status becomes false at any failed device, and msg collects one line for each
			// failure. Both are reported together at the end.
			bool   status=true;
			string msg="";

			//根据配置信息初始化所需仪器对象
			try	//废气仪
			{
				// The model string alone decides which object is built. The switch lower-cases it,
				// so letter case does not matter.
				if (equipconfig.Fqyifpz)
				{
					#region 废气仪
					// An unlisted model leaves every analyser object null. UseFqy groups the
					// models that share a protocol.
					switch (equipconfig.Fqyxh.ToLower ())
					{
						// These three models share one Fla502 object, built with the model name,
						// in the "fla_502" protocol group.
						case "fla_612":
						case "fla_512":
						case "fla_502":
							try
							{
								UseFqy="fla_502";
								fla_502 = new Exhaust.Fla502(equipconfig.Fqyxh);
								if (!fla_502.Init_Comm(equipconfig.Fqyck,equipconfig.Fqyckpzz))
								{
									fla_502 = null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";

								fla_502 = null;
								status=false;
							}
							break;
                        // These are built the same way as the group above, and isNhSelfUse is also
                        // passed on from the configuration.
                        case "nha_509":
                        case "nha_506":
                        case "nha_503":
							try
							{
								UseFqy="fla_502";
								fla_502 = new Exhaust.Fla502(equipconfig.Fqyxh);
								fla_502.isNhSelfUse=equipconfig.isFqyNhSelfUse;
								if (!fla_502.Init_Comm(equipconfig.Fqyck,equipconfig.Fqyckpzz))
								{
									fla_502 = null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";
								
								fla_502 = null;
								status=false;
							}
							break;
                        // This model uses the Fla502 class but has its own UseFqy group.
                        case "fasm_5000":
							try
							{
								UseFqy="fasm_5000";
								fla_502 = new Exhaust.Fla502(equipconfig.Fqyxh);
								if (!fla_502.Init_Comm(equipconfig.Fqyck,equipconfig.Fqyckpzz))
								{
									fla_502 = null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";
								
								fla_502 = null;
								status=false;
							}
							break;
						// These five models are built on Fla502 in the "mqw_50a" group.
						case "mqw_50a":
						case "mqw_50b":
						case "mqw_5105z":		//废气仪
						case "mka_504":
						case "vgt_100":
							try
							{
								UseFqy="mqw_50a";
								fla_502=new Exhaust.Fla502(equipconfig.Fqyxh);
								if(!fla_502 .Init_Comm(equipconfig.Fqyck,equipconfig .Fqyckpzz))
								{
									fla_502=null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";

								fla_502=null;
								status=false;
							}
							break;
                        // This is built like the nha models, flag included, in the "fla_502"
                        // group.
                        case "cdf5000":
							try
							{
								UseFqy="fla_502";
								fla_502 = new Exhaust.Fla502(equipconfig.Fqyxh);
								fla_502.isNhSelfUse=equipconfig.isFqyNhSelfUse;
								if (!fla_502.Init_Comm(equipconfig.Fqyck,equipconfig.Fqyckpzz))
								{
									fla_502 = null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";
								
								fla_502 = null;
								status=false;
							}
							break;
						// This is the only model with its own class, and it is built without a
						// model name.
						case "fla_501":
							try
							{
								UseFqy="fla_501";
								fla_501=new Exhaust.Fla501();
								if(!fla_501 .Init_Comm(equipconfig .Fqyck,equipconfig.Fqyckpzz))
								{
									fla_501=null;
									status=false;
									msg+="废气仪串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								msg+="废气仪串口打开失败.\r\n";

								fla_501=null;
								status=false;
							}
							break;
					}
					#endregion
				}
			}
			catch(Exception e)
			{}

			try
			{
				if(equipconfig.Cgjifpz)
				{
					try
					{
						// The communication object is igbt.igbt, and its port opens here.
						igbt=new igbtControl(equipconfig.igbtVersion,0,false);
						if (!igbt.igbt.Init_Comm(equipconfig.Cgjck,equipconfig.cgjckpzz))
						{
							status=false;
							msg+="测功机串口打开失败.\r\n";
						}
					}
					catch(Exception e)
					{
						status=false;
						msg+="测功机串口打开失败.\r\n";
					}
				}
			}
			catch(Exception e)
			{}
			if(equipconfig.NOxifpz)
			{
				try
				{
					// NOx models are matched as exact text without lower-casing, so the configured
					// value must match in case too.
					if(equipconfig.NOxXh == "mqw_5102")
                    {
                        noxtest = new NOxMq5102();
                    }
                    else if(equipconfig.NOxXh == "mqw_5102z")
                    {
                        noxtest = new NOxMq5102z();
                    }
                    else if (equipconfig.NOxXh == "fln_210")
                    {
                        noxtest = new NOxFln210();
                    }
                    else if (equipconfig.NOxXh == "nht_610")
                    {
                        noxtest = new NOxNHT610();
                    }
                    else if (equipconfig.NOxXh == "mka_503")
                    {
                        noxtest = new NOxMKA503();
                    }
                    else if (equipconfig.NOxXh == "mka_503v20")
                    {
                        noxtest = new NOxMKA503V20();
                    }
                    else if(equipconfig.NOxXh == "vgt_100")
                    {
                        noxtest = new NOxVGT100();
                    }
					// An unlisted model leaves noxtest null. This call then throws, and the catch
					// reports a port failure.
					if(!noxtest .init_equipment(equipconfig.NOxCk,equipconfig .NOxCkpz,equipconfig.YdjL))
					{
						noxtest=null;
						status=false;
						msg+="NOx分析仪串口打开失败.\r\n";
					}
				}
				catch
				{
					noxtest=null;
					status=false;
					msg+="NOx分析仪串口打开失败.\r\n";
				}
			}
			// The smoke meter is opened separately only when it is neither read through the gas
			// analyser nor part of the NOx analyser.
			if(equipconfig.Ydjifpz && equipconfig.Ydjxh !="CDF5000" && !equipconfig.NOxIsContainYDJ)
			{
				try
				{
					// Smoke-meter models are also matched as exact text. Lower- and upper-case
					// names, such as "EMS_100", are mixed.
					if(equipconfig.Ydjxh == "mqy_200")
					{
						flb_100=new YDJMQY200();
					}
                    else if (equipconfig.Ydjxh == "mqy_201")
                    {
                        flb_100 =new YDJMQY201();
                    }
                    else if (equipconfig.Ydjxh == "mqy_202")
                    {
                        flb_100 = new YDJMQY202();
                    }
                    else if (equipconfig.Ydjxh == "flb_100")
					{
						flb_100=new YDJFLB100();
					}
					else if(equipconfig.Ydjxh=="fty_100")
					{
						flb_100=new YDJFTY100();
					}
					else if(equipconfig.Ydjxh=="nht_1")
					{
						flb_100=new YDJNHT1();
					}
					else if(equipconfig.Ydjxh=="EMS_100")
					{
						flb_100=new YDJEMS100();
					}

					// An unlisted model leaves flb_100 null. This line then throws, and the catch
					// reports a port failure.
					flb_100.isNhSelfUse=equipconfig.isYdjNhSelfUse;
					if(!flb_100.init_equipment(equipconfig.Ydjck,equipconfig .Ydjckpzz,equipconfig.YdjL))
					{
						flb_100=null;
						status=false;
						msg+="烟度计串口打开失败.\r\n";
					}
				}
				catch(Exception e)
				{
					flb_100=null;
					status=false;
					msg+="烟度计串口打开失败.\r\n";
				}
			}

			#region 环境温度
			try
			{
				// Only the XCE group and the fuel meter open a device here. The other names, such
				// as 氮氧分析仪, 烟度计, 废气仪 and 模拟, read from objects opened above or need none.
				switch (equipconfig.TempInstrument)
				{
					case "XCE_100":
					case "XCE_101":	
					case "XCE_102":
					case "DWSP_T5":
					case "FTH_2":
					case "MQH_3Y":
					case "MQH_4Y":
					case "RZ_1":
					case "DPH-103":
					case "XC_NET":		//车牌扫描仪
						// Every instrument in this case group uses the same XCE_100 object and is
						// opened unconditionally.
						if(true)
                        {
							try
							{
								xce_100 = new Exhaust.XCE_100(equipconfig.TempInstrument);
								if(!xce_100 .Init_Comm(equipconfig.Xce100ck,equipconfig .Xce100Comstring))
								{
									xce_100 = null;
									status=false;
									msg+=equipconfig .TempInstrument +"串口打开失败.\r\n";
								}
							}
							catch(Exception e)
							{
								xce_100 = null;
								status=false;
								msg+=equipconfig .TempInstrument +"串口打开失败.\r\n";
							}	
						}
						break;
					case "油耗仪":
						if(equipconfig.isYhyPz)
                        {
							// Each listed model builds the same yhControl from its model name. An
							// unlisted model leaves yhy null.
							switch (equipconfig.YhyXh.ToLower ())
							{
								case "mql_8201":
									try
									{
										yhy=new yhControl(equipconfig.YhyXh);
										if(!yhy .Init_Comm(equipconfig.YhyCk,equipconfig .YhjCkpz))
										{
											yhy=null;
											status=false;
											msg+="油耗仪串口打开失败.\r\n";
										}
									}
									catch(Exception e)
									{
										msg+="油耗仪串口打开失败.\r\n";
										yhy=null;
										status=false;
									}
									break;
								case "fly_2000":
									try
									{
										yhy=new yhControl(equipconfig.YhyXh);
										if(!yhy .Init_Comm(equipconfig.YhyCk,equipconfig .YhjCkpz))
										{
											yhy=null;
											status=false;
											msg+="油耗仪串口打开失败.\r\n";
										}
									}
									catch(Exception e)
									{
										msg+="油耗仪串口打开失败.\r\n";
										yhy=null;
										status=false;
									}
									break;
								case "nhty_1":
									try
									{
										yhy=new yhControl(equipconfig.YhyXh);
										if(!yhy .Init_Comm(equipconfig.YhyCk,equipconfig .YhjCkpz))
										{
											yhy=null;
											status=false;
											msg+="油耗仪串口打开失败.\r\n";
										}
									}
									catch(Exception e)
									{
										msg+="油耗仪串口打开失败.\r\n";
										yhy=null;
										status=false;
									}
									break;
							}
						}
						break;
				}
			}
			catch(Exception e)
			{
				xce_100=null;
				status=false;
			}
			#endregion

			//LED屏初始化
			try
			{
				if(equipconfig.Ledifpz)
				{
					try
					{
						// The two row values are set before the port opens. LEDTJPH is cast to
						// byte for Init_Comm.
						ledcontrol=new BX5k1();
						ledcontrol.row1=(byte )equipconfig.ledrow1;
						ledcontrol.row2=(byte )equipconfig.ledrow2;
						if (!ledcontrol.Init_Comm(equipconfig.Ledck,equipconfig.LedComstring, (byte)equipconfig.LEDTJPH))
						{
							ledcontrol = null;
							status=false;
							msg+="LED屏串口打开失败.";
						}
					}
					catch(Exception e)
					{
						ledcontrol=null;
						status=false;
						// An LED failure is shown at once in its own box, not added to msg.
						System.Windows.Forms.MessageBox.Show("LED屏串口"+equipconfig.Ledck+"打开失败:" + e.ToString(), "出错啦");
					}
				}
			}
			catch(Exception e)
			{}

			//网口排气附件初始化
			try
			{
				if(equipconfig.IsUseNhSjz)
				{
					try
					{
						// getZsData can take speed from this accessory. With Ywj set to match,
						// getWqRealData also takes oil temperature from it.
						nhsjz=new Nhsjz();
						if (!nhsjz.Init_Comm(equipconfig.NhSjz_Com, equipconfig.NhSjz_ComString))
						{
							nhsjz = null;
							status=false;
							msg+="南华司机助串口打开失败.\r\n";
						}
					}
					catch(Exception e)
					{
						nhsjz = null;
						status=false;
						msg+="南华司机助串口打开失败.\r\n";
					}
				}
			}
			catch(Exception e)
			{}

			if (rotateconfig.ZsjIsEnable_ZD)
			{
				// An unlisted model leaves rmeter_zd null. init_equipment then throws, and the
				// catch reports the port as failed. The two blocks below behave the same way.
				switch (rotateconfig.ZsjXh_ZD)
				{
					case "鸣泉转速计":
						rmeter_zd = new rotateMqz();
						break;
					case "鸣泉转速计MQZ7":
						rmeter_zd = new rotateMqz7();
						break;
					case "福立转速计":
						rmeter_zd = new rotateVmt();
						break;
					case "福立转速计2":
						rmeter_zd = new rotateVmt2();
						break;
					case "佛分转速计":
						rmeter_zd=new rotateFf();
						break;
				}
				try
				{
					if (!rmeter_zd.init_equipment(rotateconfig.ZsjCom_ZD, rotateconfig.ZsjPz_ZD))
					{
						rmeter_zd = null;
						status=false;
						msg+="振动转速计串口打开失败.\r\n";
					}
				}
				catch(Exception e)
				{
					rmeter_zd = null;
					status=false;
					msg+="振动转速计串口打开失败.\r\n";
				}
			}
			if (rotateconfig.ZsjIsEnable_DY)
			{
				// This repeats the same pattern for the 点烟器 source, with its own model, port and
				// settings.
				switch (rotateconfig.ZsjXh_DY)
				{
					case "鸣泉转速计":
						rmeter_dy = new rotateMqz();
						break;
					case "鸣泉转速计MQZ7":
						rmeter_dy = new rotateMqz7();
						break;
					case "福立转速计":
						rmeter_dy = new rotateVmt();
						break;
					case "福立转速计2":
						rmeter_dy = new rotateVmt2();
						break;
					case "佛分转速计":
						rmeter_dy=new rotateFf();
						break;
				}
				try
				{
					if (!rmeter_dy.init_equipment(rotateconfig.ZsjCom_DY, rotateconfig.ZsjPz_DY))
					{
						rmeter_dy = null;
						status=false;
						msg+="点烟器转速计串口打开失败.\r\n";
					}
				}
				catch(Exception e)
				{
					rmeter_dy = null;
					status=false;
					msg+="点烟器转速计串口打开失败.\r\n";
				}
			}
			if (rotateconfig.ZsjIsEnable_OBD)
			{
				// This repeats the same pattern for the OBD tachometer source.
				switch (rotateconfig.ZsjXh_OBD)
				{
					case "鸣泉转速计":
						rmeter_obd = new rotateMqz();
						break;
					case "鸣泉转速计MQZ7":
						rmeter_obd = new rotateMqz7();
						break;
					case "福立转速计":
						rmeter_obd = new rotateVmt();
						break;
					case "福立转速计2":
						rmeter_obd = new rotateVmt2();
						break;
					case "佛分转速计":
						rmeter_obd=new rotateFf();
						break;
				}
				try
				{
					if (!rmeter_obd.init_equipment(rotateconfig.ZsjCom_OBD, rotateconfig.ZsjPz_OBD))
					{
						rmeter_obd = null;
						status=false;
						msg+="OBD转速计串口打开失败.\r\n";
					}
				}
				catch(Exception e)
				{
					rmeter_obd = null;
					status=false;
					msg+="OBD转速计串口打开失败.\r\n";
				}
			}

			try
			{
				// Jc_Exe calls yd_1 throughout. If it is not configured or fails to open, yd_1
				// stays null, and a test then ends at its first yd_1 call through the general
				// error handler.
				if(equipconfig.Lzydjifpz)
				{
					try
					{
						// The address must parse as a byte, from 0 to 255. Otherwise the catch
						// reports a port failure.
						yd_1=new YD_1(equipconfig.Lzydjxh,byte.Parse  (equipconfig.lzydjadd) );
						if(!yd_1 .Init_Comm(equipconfig.Lzydjck,equipconfig .Lzckpzz))
						{
							yd_1=null;
							status=false;
							msg+="滤纸烟度计串口打开失败.\r\n";
						}
					}
					catch(Exception e)
					{
						yd_1=null;
						status=false;
						msg+="滤纸烟度计串口打开失败.\r\n";
					}
				}
			}
			catch(Exception e)
			{}


			// All port failures are collected into one message, so a single box lists every device
			// that did not open.
			if(!status)
			{
				// One box lists every failure. Load then continues with those devices left null.
				MessageBox.Show (msg);
			}
		}
		#endregion
		#region 显示初始化
		/// <summary>
		/// 缺省显示
		/// </summary>
		public void Init_Show()
		{
			Msg(label_message,panel_msg,carbj.CarPH+"请上线检测", true);
			Msg(label_cp,panel_cp,carbj.CarPH, true);
			Msg(label_hpzl,panel_hpzl,carbj.CPYS , true);
			Msg(showform.labelHP,showform.panelHP,carbj.CarPH , true);
			// The plate goes to the sign's first write and the prompt to the second, 200 ms apart.
			if(ledcontrol!=null)
			{
				ledcontrol.writeLed(carbj.CarPH,2,equipconfig.Ledxh);
				Thread.Sleep(200);
				ledcontrol.writeLed("请上检测线准备",5,equipconfig.Ledxh);
			}
		}
		
		/// <summary>
		/// 检测限制线
		/// </summary>
		public void Init_Limit()
		{
		}
		/// <summary>
		/// This runs on TH_ST. Every wait is Thread.Sleep or a polling loop, so stopping works by
		/// aborting the thread, and the ThreadAbortException catch at the end swallows that abort.
		/// A failed environment read or range check returns early and leaves JC_Status and the
		/// button text unchanged.
		/// </summary>
		public void Jc_Exe()
		{
			try
			{
				Random r=new Random ();

				// This is cleared first, so closing the form during the run asks for confirmation.
				zyjsIsFinished = false;

                Msg(label_message, panel_msg, "正在检查烟度计状态", true);
                tsstate = "检测准备";
                // The driver screen shows "--" in its four result boxes until results arrive.
                data1 = "--";
                data2 = "--";
                data3 = "--";
                data4 = "--";

                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("检查烟度计... ", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　检测即将开始",5, equipconfig.Ledxh);
                }
                Thread.Sleep(1000);
                // The reset test is tried up to three times. Only a third failure stops the run
                // and restores the button.
                if (!yd_1.ResetTest())		//测试烟度计，包括烟度计执行复位
                {
                    if (!yd_1.ResetTest())
                    {
                        if (!yd_1.ResetTest())
                        {
                            Msg(label_message, panel_msg, "烟度计无法正常连接，请检查后重新开始。", true);
                            zyjs_status = false;
                            SaveData_status = false;
                            JC_Status = false;
                            // The button reset is posted to the UI thread, because this runs on
                            // the test thread.
                            this.BeginInvoke(new wt_void(Ref_Button), null);

                            if (ledcontrol != null)
                            {
                                ledcontrol.writeLed("烟度计未连接　　", 2, equipconfig.Ledxh);
                                Thread.Sleep(200);
                                ledcontrol.writeLed("请检查后重新检测",5, equipconfig.Ledxh);
                            }
                            return;
                        }
                    }

                }
                Msg(label_message, panel_msg, "烟度计连接正常", true);

                //检查烟度计正常

				Thread.Sleep(3000);
				//检测环境参数
                #region 环境温度检测
                try
                {
                    Thread.Sleep(1000);
                    // Both start as new objects, so a failed read leaves them with their
                    // constructed values.
                    Exhaust.Flb_100_smoke flbRealdata = new Exhaust.Flb_100_smoke();			//利用FLB-100获取环境温度\气压\湿度
                    Exhaust.yhrRealTimeData yhydata = new Exhaust.yhrRealTimeData();			//利用油耗仪获取环境湿度
                    if (IsUseTpTemp)
                    {
                        // With the plate-scanner option, the values read from the INI file at load
                        // are kept as they are.
                        WD=WD;
						SD=SD;
						DQY=DQY;
                    }
                    else
                    {
                        switch (equipconfig.TempInstrument)
                        {
                            case "氮氧分析仪":
                                // When there is no NOx object or the read fails, the ambient
                                // values keep their previous contents.
                                if (noxtest != null)
                                {
                                    Exhaust.NOxTempRealData temp = new NOxTempRealData();
                                    if (noxtest.getRealTempData(out temp))
                                    {
                                        WD=temp.wd;
                                        SD=temp.sd;
                                        DQY=temp.dqy;
                                    }
                                    break;
                                }
                                else
                                    break;
                            case "烟度计":
                                if(equipconfig.NOxIsContainYDJ)
                                {
                                    // When the NOx analyser contains the smoke meter, this read
                                    // only refreshes nosmoke. WD, SD and DQY keep their current
                                    // values.
                                    if (noxtest.getRealData(equipconfig.NOxIsContainYDJ,out nosmoke))
                                    {
                                        WD=WD;
										SD=SD;
										DQY=DQY;
                                    }
                                    break;
                                }

                                // For this model, the smoke values come from the gas analyser's
                                // DirectData after Set_Measure.
                                if (equipconfig.Ydjxh.ToLower() == "cdf5000")
                                {
                                    fla_502.Set_Measure();
                                    flbRealdata = fla_502.DirectData;
                                }
                                else
                                {
									flb_100.startMeasure();
									// Up to three reads are tried. If all fail, flbRealdata keeps
									// its freshly constructed values.
									for(int i=0;i<3;i++)
									{
										if(flb_100.getRealData (ref flbRealdata,false))
											break;
									}

                                }
                                WD = flbRealdata.WD;
                                SD = flbRealdata.SD;
                                DQY = flbRealdata.DQY;
                                break;
							case "废气仪":
								// These models report ambient values through Get_Temp. The other
								// analyser models report them through the HJWD, SD and HJYL fields
								// of GetData.
								if (equipconfig.Fqyxh.ToLower() == "fla_502" || equipconfig.Fqyxh.ToLower() == "fla_612" || equipconfig.Fqyxh.ToLower() == "fla_512"
                                    || equipconfig.Fqyxh.ToLower() == "nha_509" || equipconfig.Fqyxh.ToLower() == "nha_503"		//废气仪NHA_509系列
									|| equipconfig.Fqyxh.ToLower()=="cdf5000")	//长鼎丰废气仪
								{
									Exhaust.Fla502_temp_data fla502_temp_data = new Exhaust.Fla502_temp_data();
									fla502_temp_data = fla_502.Get_Temp();
									WD = Convert.ToDouble(fla502_temp_data.TEMP);
									SD = Convert.ToDouble(fla502_temp_data.HUMIDITY);
									DQY = Convert.ToDouble(fla502_temp_data.AIRPRESSURE);
								}
								else
								{
									Fla502_data fla502_data=fla_502.GetData();
									WD=fla502_data .HJWD;
									SD=fla502_data .SD;
									DQY=fla502_data.HJYL;
								}
								break;
							// Up to five reads are made back to back with no pause. If all fail,
							// the earlier values stay.
							case "XCE_100":
								//最多读取5次
								for (int k = 0; k < 5; k++)
								{
									if(xce_100 .readEnvironment())
									{
										// Only this instrument's readings are scaled by the
										// calibration factors in thaxsdata. The other environment
										// instruments are used raw.
										WD = Convert.ToDouble(thaxsdata.Tempxs*xce_100.temp);
										SD = Convert.ToDouble(thaxsdata.Humixs*xce_100.humidity);
										DQY = Convert.ToDouble(thaxsdata.Airpxs*xce_100.airpressure);
										break;
									}
								}
							    break;
					        // These get the same five tries as XCE_100, but the readings are used
					        // without scaling.
					        case "XCE_101":	//CCH2T1环境测试仪
					        case "DPH-103":
						    case "XCE_102":	//PH8测试
						    case "XC_NET":
								//最多读取5次
								for (int k = 0; k < 5; k++)
								{
									if(xce_100 .readEnvironment ())
									{
										WD = xce_100.temp ;
										SD = xce_100.humidity ;
										DQY = xce_100.airpressure ;
										break;
									}
								}
							    break;
						    case "DWSP_T5":
						    case "FTH_2":
						    case "MQH_3Y":	//四合一检测仪
						    case "MQH_4Y":	//四合一检测仪
							    // After a failed read, one more read is made, and its values are
							    // used whether or not it succeeds.
							    if(xce_100 .readEnvironment ())
							    {
							        WD = xce_100.temp ;
							        SD = xce_100.humidity ;
							        DQY = xce_100.airpressure ;
							    }
							    else
							    {
							        xce_100 .readEnvironment ();

							        WD = xce_100.temp ;
							        SD = xce_100.humidity ;
							        DQY = xce_100.airpressure ;
							    }
							    break;
						    // This is handled the same way as the four-in-one group above.
						    case "RZ_1":
							    if(xce_100 .readEnvironment ())
							    {
							        WD = xce_100.temp ;
							        SD = xce_100.humidity ;
							        DQY = xce_100.airpressure ;
							    }
							    else
							    {
							        xce_100 .readEnvironment ();

							        WD = xce_100.temp ;
							        SD = xce_100.humidity ;
							        DQY = xce_100.airpressure ;
							    }
							    break;
							case "油耗仪":
								// Two attempts are made. If both fail, WD, SD and DQY keep their
								// earlier values.
								if(yhy .getTempData (out yhydata))
								{
									WD = yhydata.HJWD;
									SD = yhydata.HJSD;
									DQY  = yhydata.HJYL;
								}
								else
								{
									if(yhy .getTempData (out yhydata))
									{
										WD = yhydata.HJWD;
										SD = yhydata.HJSD;
										DQY  = yhydata.HJYL;
									}
								}
							    break;
                            case "模拟":
                                Random rd = new Random();
                                int month = DateTime.Now.Month;
                                int hour = DateTime.Now.Hour;

                                // This fakes ambient values from the month table, the hour and
                                // random noise. For example, July at 15:00 gives 30 - 3*0.6 = 28.2
                                // °C, plus noise from -1.0 to +0.9.
                                WD = temperatureEveryMonth[month - 1] - (Math.Abs(hour - 12) * 0.6) + ((rd.Next(20) - 10) / 10.0);
                                // Humidity ranges from 30.0 to 69.9 %, and pressure from 89.0 to
                                // 90.9 kPa.
                                SD = 50.00 + (rd.Next(400) - 200) / 10.0;
                                DQY = 90 + (rd.Next(20) - 10) / 10.0;
                                break;
						}
					}
					// The values are shown before they are checked, so a rejected value stays
					// visible in the message.
					Msg(label_message,panel_msg,"检测环境参数:"+WD.ToString ("0.0")+"℃ "+SD.ToString ("0.0")+"% "+DQY.ToString ("0.0")+"kPa",false);
					
					//检查环境参数正常
					if ( WD > 40)
					{
						// A temperature above 40 °C stops the run, and there is no lower limit.
						// The next checks require 0 < SD ≤ 100 and 0 < DQY ≤ 120.
						Msg(label_message, panel_msg, "环境温度过高:" + WD.ToString("0.0") + "℃ ,不能进行检测", false);
						return;
					}
					if(SD <=0 || SD >100)
					{	
						Msg(label_message,panel_msg,"环境湿度不正常:"+SD.ToString ("0.0")+"% ,不能进行检测",false);
						return;
					}
					if( DQY > 120 || DQY <= 0)
					{
						Msg(label_message, panel_msg, "环境大气压不正常:" + DQY.ToString("0.0") + "kPa,不能进行检测", false);
						return;
					}
                    Thread.Sleep(1000);
				}
				catch(ThreadAbortException)
				{}
				catch(Exception e)
				{
					// Any failure while reading, including a null instrument object, ends the run
					// here.
					Msg(label_message, panel_msg, "读取环境参数失败,不能进行检测", false);
					return;
				}
                #endregion


				Thread.Sleep(2000);
				#region 获取检测编号
				//获取检测编号
				string strmsg="";
				// checkstarttest decides whether the station must accept the test before it goes
				// on.
				if(equipconfig.checkstarttest)
				{
					// When the station requires it, the test must be registered first. A refusal
					// ends the run before any purge.
					if(!statusconfigini.StartTest (carbj.CarID,System.DateTime.Now .ToString (),!(zyjs_data.isReadYw),false, ref strmsg))
					{
						Msg(label_message,panel_msg,"开始检测失败:"+strmsg,true);
						button_ss.Text="重新检测";
						JC_Status=false;
						MessageBox.Show("开始检测失败:"+strmsg);
						return;		//结束本次检测
					}
				}
				#endregion

				#region 检测开始
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("测试即将开始　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("请按提示进行吹拂", 5, equipconfig.Ledxh);
                }
                // This marks the free-acceleration phase as running.
                zyjs_status = true;
                Msg(label_message, panel_msg, "检测即将开始，请按提示进行吹拂", true);
                zyjs_status = true;
                Thread.Sleep(2000);
				#endregion
				
				#region 开始三次吹拂
				// Each purge blow waits for cut-off speed, then asks for release, then holds an
				// 11-step idle countdown.
				for(int i=0;i<btgconfig.Btgcfcs;i++)
				{
                    // tsstate names the current purge blow. The timer shows it on both screens.
                    tsstate = "第" + (i + 1).ToString() + "次吹拂";
					Msg(label_message,panel_msg,carbj.CarPH+"请迅猛将油门踩到底",true);				
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("第" + (i + 1).ToString() + "次吹拂", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed("　　请油门踩到底", 5, equipconfig.Ledxh);
                    }
					// The 2 s pause comes before the first speed check, giving the driver time to
					// press.
					Thread.Sleep(2000);
					// This wait has no timeout. Only reaching dyzs, or the stop button aborting
					// this thread, ends it. When dyzs is 0, the loop never runs.
					while (realdata_Zs< dyzs)
					{
						Msg(label_message,panel_msg,carbj.CarPH+"未达到断油转速，请保持油门踩到底",true);
						Thread.Sleep(400);
					}
					Msg(label_message,panel_msg,carbj.CarPH+"请松开踏板",true); 
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("第" + (i + 1).ToString() + "次吹拂", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed("　　　请松开踏板", 5, equipconfig.Ledxh);
                    }
					Thread.Sleep(2000);
					// This runs eleven steps, from 10 down to 0. Each step is about 0.9 s, plus
					// LED write time when a sign is connected.
					for (int j=10;j>=0;j--)
					{
						Msg(label_message,panel_msg,carbj.CarPH+",保持怠速： "+j.ToString(),true);

                        if (ledcontrol != null)
                        {
                            ledcontrol.writeLed("第" + (i + 1).ToString() + "次吹拂", 2, equipconfig.Ledxh);
                            Thread.Sleep(200);
                            ledcontrol.writeLed(" 　 怠速:" + j.ToString() + "秒", 5, equipconfig.Ledxh);
                            Thread.Sleep(700);
                        }
                        else
                            Thread.Sleep(900);
					}
				}
				
				#endregion

				//以下进行第一次检测
                #region 安置探头
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("测量即将开始　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("请安置探头和踏板", 5, equipconfig.Ledxh);
                }
                // Sixteen steps of 0.8 s give about 12.8 s to fit the probe and pedal switch.
                for (int i = 15; i >= 0; i--)
                {
                    Msg(label_message, panel_msg, "请安置好探头和踏板..." + i.ToString(), false);
                    Thread.Sleep(800);
                }
                Msg(label_message, panel_msg, "安置完毕，请根据提示进行操作。", false);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("安置完毕　　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　即将开始测量", 5, equipconfig.Ledxh);
                }
                #endregion

				Thread.Sleep(3000);
				// The run number starts at 1 before logging is switched on, so every logged row
				// carries a run number from 1 to 3.
				sxnb=1;
				// gongkuangTime is measured from this moment.
				startTime = System.DateTime.Now;
				isReadRealTime=true;
				// Per-second logging starts here, after the purges. The CSV holds only the three
				// measured accelerations.
				SaveData_status = true;
				// The start records go to the status files before the first acceleration.
				statusconfigini.writeNeuStatusData("StartTest",System.DateTime.Now .ToString ());	//写开始检测标志
				statusconfigini.writeGlStatusData(carinfor.statusconfigIni.ENUM_GL_STATUS.CODE_TESTRUNNING, "");
				//初始化检测汇总INi
				zyjs_data.StartTime=System.DateTime.Now .ToString ("yyyy-MM-dd HH:mm:ss");

				Thread.Sleep(2000);
				maxzsvalue=0;
				maxywvalue=0;
				// The smoke meter is started once, before the first acceleration. Each run then
				// waits for its own result.
				yd_1.startTest();		//烟度计开始测量
				Thread.Sleep(2000);

				#region 第一次自由加速
				tsstate = "第"+sxnb.ToString()+"次测量";
                Msg(label_message, panel_msg, carbj.CarPH + "请迅猛将油门踩到底",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　请油门踩到底", 5, equipconfig.Ledxh);
                }
                // Each run writes its own start record: firstTest, secondTest or thirdTest.
                statusconfigini.writeNeuStatusData("firstTest", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));	//写单次测试开始标志

				Thread.Sleep(2000);
				#region 等待转速达到
				while (realdata_Zs< dyzs)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"未达到断油转速，请保持油门踩到底",true);
					Thread.Sleep(400);
				}
				#endregion
				// This threshold speed is kept only until the run's peak replaces it at the last
				// idle step.
				dyczs = realdata_Zs;
				#region 保持油门到底4秒
				// Five steps, from 4 down to 0, hold the pedal at full throttle while the sample
				// is taken.
				for (int i=4;i>=0;i--)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"保持油门到底，取值中： "+i.ToString(),true);
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed(" 　测量中:" + i.ToString() + "秒", 5, equipconfig.Ledxh);
                        Thread.Sleep(500);
                    }
                    else
                        Thread.Sleep(900);
				}

                #region 伊东400怠速之前要手动确定
                // For this smoke-meter model, the operator must confirm between full throttle and
                // idle. The on-screen button, the dynamometer key or the remote channel ends the
                // wait. This branch uses igbt, which is created only when Cgjifpz is set.
                if (equipconfig.Lzydjxh.ToLower() == "wyd180")
                {
                    // This is cleared before the confirm button is shown, so a click left over
                    // from an earlier run does not count.
                    MaxRpm_sure = false;
                    setButtonVisible(button1, true);
                    Msg(label_message, panel_msg, "测量完毕点击[确定]", true);
                    // Any key left over from before is cleared, so only a new press confirms.
                    if (igbt != null) igbt.igbt.clearKey();
                    while (!MaxRpm_sure)
                    {
                        // With igbt version "v7.1", neither the key nor the remote channel is
                        // polled, so only the on-screen button sets MaxRpm_sure.
                        if (igbt != null && equipconfig.igbtVersion != "v7.1")
                        {

                            if(dynconfigdata.DynYkStyle==0)
                            {
                                // Any non-zero key code confirms. The key is cleared after each
                                // poll, so the next poll sees only a new press.
                                if (igbt.igbt.realdata.key != 0)
                                {
                                    MaxRpm_sure = true;
                                }
                                igbt.igbt.clearKey();
                                Thread.Sleep(100);
                                igbt.igbt.clearKey();
                            }
                            else
                            {
                                // Channels 1, 2 and 3 map to bits 0, 1 and 2. Any other channel
                                // value keeps bit 0. A cleared bit counts as confirmation.
                                byte tdmask=0x01;
                                switch (dynconfigdata.DynWjyktd)
                                {
                                    case 1:
                                        tdmask = 0x01;
                                        break;
                                    case 2:
                                        tdmask = 0x02;
                                        break;
                                    case 3:
                                        tdmask = 0x04;
                                        break;
                                }
                                if ((igbt.igbt.realdata.photostatus & tdmask) == 0)
                                {
                                    MaxRpm_sure = true;
                                }
                            }
                        }
                        // Whichever source confirms, each pass waits 500 ms.
                        Thread.Sleep(500);
                    }
                    // The hide is posted, so it takes effect when the UI thread runs it.
                    setButtonVisible(button1, false);
                }
                #endregion
				#endregion

				// The loop polls until the smoke meter reports this run finished. It takes about
				// 1.1 s per pass with an LED and 0.9 s without. The third run uses
				// WaitTestFinished instead.
				while(!yd_1 .WaitFirstTestFinished(out dycclz))//等待监烟仪测量结束
				{
					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed("　　　测量中　　", 5, equipconfig.Ledxh);
					}
					Thread.Sleep(900);
				}

				// The release prompt comes only after the smoke meter has reported the run.
				Msg(label_message, panel_msg, carbj.CarPH+"请松开踏板",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　　请松开踏板", 5, equipconfig.Ledxh);
                }

				//手动获取最大转速和最大油温
				Thread.Sleep(1000);
				// Ten steps. The peaks are taken only at step 9, so they include the whole idle
				// period after the pedal is released.
				for(int i=0;i<10;i++)
				{
					// The countdown shows 10 down to 1.
					Msg(label_message,panel_msg,carbj.CarPH+"保持怠速： "+(10-i).ToString(),true);
					if(i==9)	//最后一次读取
					{
						// This replaces the speed taken when the threshold was crossed with the
						// peak that Fq_Detect saw since the last reset. The reset happens just
						// before yd_1.startTest, so the peak covers the first acceleration and its
						// idle.
						dyczs=maxzsvalue;
						// The recorded idle speed comes only from the first acceleration. When
						// btgDszsValue is 0, it is the speed read at the last countdown step.
						// Otherwise it is the peak speed from the same run.
						dszs = btgconfig.btgDszsValue == 0 ? realdata_Zs : maxzsvalue;
						sczs=maxzsvalue;
						// Both peaks are cleared here, so the next run's peak starts from 0 and
						// covers only that acceleration and its idle.
						maxzsvalue=0;
						
						// The run's peak oil temperature is kept, and the peak is cleared for the
						// next run.
						dycyw = maxywvalue;
						maxywvalue=0;
					}

					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed(" 保持怠速:" + (10 - i).ToString() + "秒", 5, equipconfig.Ledxh);
						Thread.Sleep(500);
					}
					else
						Thread.Sleep(900);
				}
				Msg(label_message,panel_msg,"第"+sxnb.ToString()+"次测量完毕",true);
                Thread.Sleep(1000);
                #endregion

				#region 第二次自由加速
                // The run number becomes 2 before the prompt, so timer rows logged from here on
                // carry run 2.
                sxnb++;
				tsstate = "第"+sxnb.ToString()+"次测量";
				Msg(label_message,panel_msg,carbj.CarPH+"请迅猛将油门踩到底",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　请油门踩到底", 5, equipconfig.Ledxh);
                }
				statusconfigini.writeNeuStatusData("secondTest", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));	//写单次测试开始标志
				Thread.Sleep(2000);

                #region 等待转速达到
                while (realdata_Zs< dyzs)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"未达到断油转速，请保持油门踩到底",true);
					Thread.Sleep(400);
				}
				#endregion
				// As in run 1, the peak replaces this threshold speed at the last idle step.
				deczs=realdata_Zs;
				#region 保持油门到底4秒
				for (int i=4;i>=0;i--)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"保持油门到底，取值中： "+i.ToString(),true);
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed(" 　测量中:" + i.ToString() + "秒", 5, equipconfig.Ledxh);
                        Thread.Sleep(500);
                    }
                    else
                        Thread.Sleep(900);
				}

                #region 伊东400在怠速前手动确定
                // This is the same confirmation as in run 1.
                if (equipconfig.Lzydjxh.ToLower() == "wyd180")
                {
                    MaxRpm_sure = false;
                    setButtonVisible(button1, true);
                    Msg(label_message, panel_msg, "测量完毕点击[确定]", true);
                    if (igbt != null) igbt.igbt.clearKey();
                    while (!MaxRpm_sure)
                    {
                        if (igbt != null && equipconfig.igbtVersion != "v7.1")
                        {
                            if(dynconfigdata.DynYkStyle==0)
                            {
                                if (igbt.igbt.realdata.key != 0)
                                {
                                    MaxRpm_sure = true;
                                }
                                igbt.igbt.clearKey();
                                Thread.Sleep(100);
                                igbt.igbt.clearKey();
                            }
                            else
                            {
                                byte tdmask=0x01;
                                switch (dynconfigdata.DynWjyktd)
                                {
                                    case 1:
                                        tdmask = 0x01;
                                        break;
                                    case 2:
                                        tdmask = 0x02;
                                        break;
                                    case 3:
                                        tdmask = 0x04;
                                        break;
                                }
                                if ((igbt.igbt.realdata.photostatus & tdmask) == 0)
                                {
                                    MaxRpm_sure = true; 
                                }
                            }
                        }
                        Thread.Sleep(500);
                    }
                    setButtonVisible(button1, false);
                }
                #endregion
				#endregion

				// Run 2 waits through WaitFirstTestFinished, as run 1 does.
				while(!yd_1 .WaitFirstTestFinished(out decclz))//等待监烟仪测量结束
				{ 
					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed("　　　测量中　　", 5, equipconfig.Ledxh);
					}
					Thread.Sleep(900);
				}

				Msg(label_message, panel_msg, carbj.CarPH+"请松开踏板",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　　请松开踏板", 5, equipconfig.Ledxh);
                }
				Thread.Sleep(1000);
				for(int i=0;i<10;i++)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"保持怠速： "+(10-i).ToString(),true);
					if(i==9)	//最后一次读取
					{
						// This is run 2's peak speed, cleared afterwards for run 3.
						deczs=maxzsvalue;
						maxzsvalue=0;
						
						decyw = maxywvalue;
						maxywvalue=0;
					}

					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed(" 保持怠速:" + (10 - i).ToString() + "秒", 5, equipconfig.Ledxh);
						Thread.Sleep(500);
					}
					else
						Thread.Sleep(900);
				}
				Msg(label_message,panel_msg,"第"+sxnb.ToString()+"次测量完毕",true);
                Thread.Sleep(1000);
                #endregion

				#region 第三次自由加速
                // The run number becomes 3, so every remaining log row carries run 3.
                sxnb++;
				tsstate = "第"+sxnb.ToString()+"次测量";
				Msg(label_message,panel_msg,carbj.CarPH+"请迅猛将油门踩到底",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　请油门踩到底", 5, equipconfig.Ledxh);
                }
				statusconfigini.writeNeuStatusData("thirdTest", System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));	//写单次测试开始标志
				Thread.Sleep(2000);
				#region 等待转速达到
				while (realdata_Zs<dyzs)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"未达到断油转速，请保持油门踩到底",true);
					Thread.Sleep(400);
				}
				#endregion
				dsczs=realdata_Zs;
				#region 保持油门到底4秒
				for (int i=4;i>=0;i--)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"保持油门到底，取值中： "+i.ToString(),true);
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed(" 　测量中:" + i.ToString() + "秒", 5, equipconfig.Ledxh);
                        Thread.Sleep(500);
                    }
                    else
                        Thread.Sleep(900);
				}
                #region  伊东400加速怠速之间有确定操作
                if (equipconfig.Lzydjxh.ToLower() == "wyd180")
                {
                    MaxRpm_sure = false;
                    setButtonVisible(button1, true);
                    Msg(label_message, panel_msg, "测量完毕点击[确定]", true);
                    if (igbt != null) igbt.igbt.clearKey();
                    while (!MaxRpm_sure)
                    {
                        if (igbt != null && equipconfig.igbtVersion != "v7.1")
                        {
                            if(dynconfigdata.DynYkStyle==0)
                            {
                                if (igbt.igbt.realdata.key != 0)
                                {
                                    MaxRpm_sure = true;
                                }
                                igbt.igbt.clearKey();
                                Thread.Sleep(100);
                                igbt.igbt.clearKey();
                            }
                            else
                            {
                                byte tdmask=0x01;
                                switch (dynconfigdata.DynWjyktd)
                                {
                                    case 1:
                                        tdmask = 0x01;
                                        break;
                                    case 2:
                                        tdmask = 0x02;
                                        break;
                                    case 3:
                                        tdmask = 0x04;
                                        break;
                                }
                                if ((igbt.igbt.realdata.photostatus & tdmask) == 0)
                                {
                                    MaxRpm_sure = true; 
                                }
                            }
                        }
                        Thread.Sleep(500);
                    }
                    setButtonVisible(button1, false);
                }
                #endregion
				#endregion

				// Run 3 is the only one that waits through WaitTestFinished.
				while(!yd_1 .WaitTestFinished(out dscclz))//等待监烟仪测量结束
				{
					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed("　　　测量中　　", 5, equipconfig.Ledxh);
					}
					Thread.Sleep(900);
				}

				Msg(label_message, panel_msg, carbj.CarPH+"请松开踏板",true);
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　　请松开踏板", 5, equipconfig.Ledxh);
                }
				Thread.Sleep(1000);
				for(int i=0;i<10;i++)
				{
					Msg(label_message,panel_msg,carbj.CarPH+"保持怠速： "+(10-i).ToString(),true);
					if(i==9)	//最后一次读取
					{
						// This is run 3's peak speed and oil temperature.
						dsczs=maxzsvalue;
						maxzsvalue=0;
						
						dscyw = maxywvalue;
						maxywvalue=0;
					}
					if (ledcontrol != null)
					{
						ledcontrol.writeLed("第" + sxnb.ToString() + "次测量　　　", 2, equipconfig.Ledxh);
						Thread.Sleep(200);
						ledcontrol.writeLed(" 保持怠速:" + (10 - i).ToString() + "秒", 5, equipconfig.Ledxh);
                        Thread.Sleep(500);
					}
					else
						Thread.Sleep(900);
				}
				Msg(label_message,panel_msg,"第"+sxnb.ToString()+"次测量完毕",true);
				
				Thread.Sleep(1000);
				#endregion

				#region 获取并判定检验结果
				//获取并判定检验结果
                YD_1_smoke tmpyd1=new YD_1_smoke();
				// readResult receives the three values collected in the loops above. On success,
				// its three values replace them. On failure, the run ends with nothing saved.
				tmpyd1 = yd_1.readResult(dycclz,decclz,dscclz);
                // Only a successful read reaches the result display and the saving steps below.
                if (tmpyd1.Success)
                {
                    dycclz = tmpyd1.FirstData;
                    decclz = tmpyd1.SencondData;
                    dscclz = tmpyd1.ThirdData;

                    // These strings reach the driver screen on the next timer tick.
                    data1 = dycclz.ToString("0.00");
                    data2 = decclz.ToString("0.00");
                    data3 = dscclz.ToString("0.00");
                    // The average is of the returned values. For example, 1.20, 1.50 and 1.80 give
                    // 4.50/3 = 1.50.
                    data4 = ((dycclz + decclz + dscclz)/3).ToString("0.00");

                    Msg(labelDszs, panelDszs, dszs.ToString("0"), true);
                    // The label names are one step off from their captions. labelSecondData sits
                    // beside "第一次", labelThirdData beside "第二次", labelFourthData beside "第三次".
                    Msg(labelSecondData, panelSecondData, data1, false);
                    Msg(labelThirdData, panelThirdData, data2, false);
                    Msg(labelFourthData, panelFourthData, data3, false);
                    // The average is shown with the three results.
                    Msg(labelAverageData, panelAverageData, data4, false);
                }
                else
                {
                    // This failure path resets the same state as a failed reset test does.
                    Msg(label_message, panel_msg, "读取结果失败，请检查后重新开始。", true);
                    zyjs_status = false;
                    // Stopping the log here makes the timer reset the sample index on its next
                    // tick.
                    SaveData_status = false;
                    JC_Status = false;
                    this.BeginInvoke(new wt_void(Ref_Button), null);

                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("读取结果失败　　", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed("请检查后重新检测", 5, equipconfig.Ledxh);
                    }
                    return;
                }
				#endregion
				// Ref_Button touches a control, so it is posted to the UI thread.
				JC_Status=false;
				// Posting Ref_Button turns the button back to its restart text.
				this.BeginInvoke(new wt_void(Ref_Button),null);
                // The timer shows the finished state on both screens.
                tsstate = "检测完成";
                if (ledcontrol != null)
                {
                    ledcontrol.writeLed("测试完成　　　　", 2, equipconfig.Ledxh);
                    Thread.Sleep(200);
                    ledcontrol.writeLed("　　请移除探测头", 5, equipconfig.Ledxh);
                }
				// This must be read before SaveData_status is cleared below. Once the timer sees
				// SaveData_status false, it resets GKSJ to 0. The newest sampled row is left out
				// of the count. If GKSJ is 0, the count is -1 and the CSV gets no rows.
				int countpoint=GKSJ -1;
				#region 检测完成,保存数据到数据保存文件
				//检测完成,保存数据到数据保存文件
				zyjs_status= false;                     //自由加速状态
				// This is cleared only after countpoint has been read.
				SaveData_status = false;
				JC_Status=false;
				#region 三次油温平均值
				// The oil temperature is the mean of the three per-run peaks. For example, 80, 82
				// and 84 give 82.0.
				yw = (dycyw+decyw+dscyw)/3;	//取三次测量油温的平均值
				#endregion

				#region INI文件保存
				// The summary record takes the ambient values as read at the start, each with one
				// decimal.
				zyjs_data.CarID					= carbj.CarID ;
				zyjs_data.Wd					= WD.ToString ("0.0");
				zyjs_data.Sd					= SD.ToString ("0.0");
				zyjs_data.Dqy					= DQY.ToString ("0.0");
				zyjs_data.FirstData				= dycclz.ToString ("0.00");
				zyjs_data.SecondData			= decclz.ToString ("0.00");
				zyjs_data.ThirdData				= dscclz.ToString ("0.00");
				zyjs_data.SmokeAvg				= data4;
				zyjs_data.Dszs					= dszs.ToString ("0");
                zyjs_data.sczs                  = sczs.ToString("0");
				zyjs_data.yw					= yw;
				// Rev1 to Rev3 are the per-run peak speeds.
				zyjs_data.Rev1					= dyczs.ToString ("0");
				zyjs_data.Rev2					= deczs.ToString ("0");
				zyjs_data.Rev3					= dsczs.ToString ("0");
				// The three prepare fields are written as "0" for a finished run.
				zyjs_data.prepareData1			= "0";
				zyjs_data.prepareData2			= "0";
				zyjs_data.prepareData3			= "0";
				zyjs_data.PrepareData			= prepareclz.ToString ("0.0");
				zyjs_data.StopReason			= "0";
				#endregion

				#region  自由加速数据

                // The CSV has one column per logged quantity. Rb holds the result of the row's
                // run.
                DataTable jszsDataTable = new DataTable();
                jszsDataTable.Columns.Add("全程时序");
                jszsDataTable.Columns.Add("时序类别");
                jszsDataTable.Columns.Add("采样时序");
                jszsDataTable.Columns.Add("Rb");
                // Both speed columns get the same logged value.
                jszsDataTable.Columns.Add("发动机转速");
                jszsDataTable.Columns.Add("转速");
                jszsDataTable.Columns.Add("油温");
                jszsDataTable.Columns.Add("环境温度");
                jszsDataTable.Columns.Add("大气压力");
                jszsDataTable.Columns.Add("相对湿度");
                jszsDataTable.Columns.Add("操作状态");
                DataRow dr=null;



				// This writes one row per log slot, from 0 to countpoint - 1.
				for(int i=0;i<countpoint;i++)
				{
                    dr = jszsDataTable.NewRow();

						dr["全程时序"]=Qcsxlist[i];
						dr["时序类别"]=Sxnblist[i];
						dr["操作状态"]=czztlist[i].ToString("0");
						// 采样时序 is the slot index written by the timer.
						dr["采样时序"]=Cysxlist[i].ToString("0");
						// Each log row gets the result of the run it was sampled in. Any run
						// number other than 1 or 2 gets the third result.
						if(SxnbIntlist[i]==1)
						{
							dr["Rb"]=dycclz.ToString("0.00");
						}
						else if(SxnbIntlist[i]==2)
						{
							dr["Rb"]=decclz.ToString("0.00");
						}
						else if(SxnbIntlist[i]==3)
						{
							dr["Rb"]=dscclz.ToString("0.00");
						}
						else
						{
							dr["Rb"]=dscclz.ToString("0.00");
						}
						
						// The speed is written as a whole number.
						dr["发动机转速"]=Zslist[i].ToString("0");
						dr["转速"]=Zslist[i].ToString("0");
						// The oil temperature and ambient values are written with one decimal.
						dr["油温"]=Ywlist[i].ToString("0.0");
						dr["环境温度"]=wdlist[i].ToString("0.0");
						dr["大气压力"]=dqylist[i].ToString("0.0");
						dr["相对湿度"]=sdlist[i].ToString("0.0");
						
					jszsDataTable.Rows.Add(dr);
				}

				// The CSV file is named after the vehicle's CarID.
				csvwriter.SaveCSV(jszsDataTable,"C:/jcdatatxt/"+carbj.CarID+".csv");
				#endregion

				// The summary record is written after the CSV.
				zyjsdatacontrol.writeJzjsData(zyjs_data);
				#endregion

				// This is set before Close, so FormClosing takes the finished branch. That branch
				// asks nothing and does not write the -1 record.
				zyjsIsFinished = true;
				// The results stay on screen for 5 s before the judgement step.
				Thread.Sleep(5000);
                #region 显示检测判定结果
                string strJg = "";
                // The judgement is shown only when enabled and when a result is found for this
                // CarID. Otherwise the driver screen is hidden.
                if (equipconfig.displayJudge && carini.getResultInf(carbj.CarID, ref strJg))
                {
                    // The judgement text goes to the main message and, through Msg, to the driver
                    // screen.
                    Msg(label_message, panel_msg, carbj.CarPH + "检测结果：" + strJg, true);

                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("测试完成　　　　", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed("检测结果："+strJg, 5, equipconfig.Ledxh);
                    }			

                }
                else
                {
                    // Invoke waits until the UI thread has hidden the driver form.
                    this.Invoke(new wt_void(showform.Hide));
                }


                Thread.Sleep(3000);
                Msg(label_message, panel_msg, carbj.CarPH + "测试完成,请移除探头后驶离检测线", true);
				#endregion
				Thread.Sleep(1000);
				// Closing runs FormClosing. With zyjsIsFinished set, it writes the sign's farewell
				// text and exits the process.
				this.Close();
            }
            catch (ThreadAbortException)
            {
			}
            catch (Exception ex)
            {
                // Any other error ends the run. The message is shown, logging stops, and the
                // button is reset on the UI thread.
                Msg(label_message, panel_msg, "检测过程出错:" + ex.Message, true);
                zyjs_status = false;
                SaveData_status = false;
                JC_Status = false;
                this.BeginInvoke(new wt_void(Ref_Button), null);
			}
		}
		public void setButtonVisible(Button button, bool value)
		{
			// The change is posted to the UI thread, so the test thread can call this.
			this .BeginInvoke (new wtbuttonvisible(set_buttonvisible),new object[]{button,value});
		}
		public void set_buttonvisible(Button button, bool value)
		{
			// This runs on the UI thread.
			button.Visible = value;			
		}
		#endregion

		#region 状态显示

		/// <summary>
		/// 更新检测状态和Button
		/// </summary>
		public void Ref_Button()
		{
			// This runs on the UI thread. With JC_Status false, the next click starts a test.
			button_ss.Text = "重新检测";
			JC_Status=false;
		}
		/// <summary>
		/// 刷新控件显示
		/// </summary>
		/// <param name="control">控件</param>
		/// <param name="text">显示</param>
		public void Ref_Control_label(string controlname, string text)
		{
            // Every control found under this name is cast to Label. A control of another type with
            // the same name throws.
            foreach (Label control in this.Controls.Find(controlname, true))
			{
				// Every match is updated, including ones in nested containers.
				control.Text = text;
			}
		}
		public delegate void wtdtview(DataGridView datagridview,string title,int row_number,string message);
		public void datagridview_msg(DataGridView datagridview,string title,int row_number,string message)
		{
			// This posts the cell update. The row index and column title must exist when it runs.
			this .BeginInvoke (new wtdtview (dt_msg),new object[]{datagridview,title,row_number,message});
		}
		public void dt_msg(DataGridView datagridview,string title,int row_number,string message)
		{
			// This sets the cell value on the UI thread.
			datagridview.Rows[row_number].Cells [title].Value =message;
		}
		public delegate void wtlsb(Label Msgowner, string Msgstr, bool Update_DB);
		public delegate void wtlp(Label Msgowner,Panel Msgfather);
		public void Msg(Label Msgowner,Panel Msgfather,string Msgstr,bool Update_DB)
		{
			// BeginInvoke throws when the form's handle does not exist yet or is gone. The empty
			// catch then drops this update.
			try
			{
				// Worker threads call this, so every change is posted to the UI thread.
				// Main-message and state-label texts are also copied to the driver screen.
				this.BeginInvoke (new wtlsb (Msg_Show),new object[]{Msgowner,Msgstr,Update_DB});
				this .BeginInvoke (new wtlp (Msg_Position),new object[]{Msgowner,Msgfather});
				if(Msgowner==label_message)
				{
					this.BeginInvoke(new wtlsb(Msg_Show), new object[] { showform.labelts2, Msgstr, Update_DB });
					this.BeginInvoke(new wtlp(Msg_Position), new object[] { showform.labelts2, showform.panelTs2 });
				}
				else if(Msgowner==label_msgcs)
				{
					this .BeginInvoke (new wtlsb (Msg_Show),new object[]{showform.label_msgcs,Msgstr,Update_DB});
					this .BeginInvoke (new wtlp (Msg_Position),new object[]{showform.label_msgcs,showform.panel_msgcs});
				}
			}
			catch
			{}
		}
		public void Msg_Show(Label Msgowner, string Msgstr, bool Update_DB)
		{
			Msgowner.Text = Msgstr;
		}
		/// <summary>
		/// 消息控件在父容器中水平居中
		/// </summary>
		/// <param name="Msgowner">消息显示控件(label)</param>
		/// <param name="Msgfather">消息所在容器(panel)</param>
		public void Msg_Position(Label Msgowner,Panel Msgfather)
		{
			// This centres the label. For example, a 290-wide label in a 2002-wide panel is placed
			// at x = 856. A wider label is pinned to 0.
			if (Msgowner.Width<Msgfather.Width ) Msgowner.Location=new Point((Msgfather.Width-Msgowner.Width) / 2,Msgowner.Location.Y);
			else Msgowner.Location=new Point(0,Msgowner.Location.Y);
		}
		public delegate void wtcs(Control controlname,string text);
		public void Ref_Control_Text(Control control,string text)
		{
			// This posts the text change to the UI thread.
			this .BeginInvoke(new wtcs(ref_Control_Text),new object[]{control,text});
		}
		public void ref_Control_Text(Control control,string text)
		{
			control.Text = text;
		}
		#endregion

		/// <summary>
		/// 测试状态下定时读取转速\油温\废气\烟度数据，供Jc_Exe()使用
		/// </summary>
		public void Fq_Detect()
		{
			// The loop runs until the thread is aborted. Each pass reads the smoke data and speed,
			// raises the peaks, and then sleeps.
			while (true)
			{
				//烟度计数据读取
				getWqRealData();
				
				//转速
				getZsData();

				// Fq_Detect raises these peaks every 100 ms. Jc_Exe reads and clears them at the
				// last idle-countdown step of each run.
				if(realdata_Zs>maxzsvalue)
					maxzsvalue=realdata_Zs;

				// The oil-temperature peak is raised the same way.
				if(realdata_Yw>maxywvalue)
					maxywvalue=realdata_Yw;

				// The 100 ms sleep sets how often the speed and peaks refresh.
				Thread.Sleep(100);
			}
		}
		#region 控件事件


		private void button_ss_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The same button starts and stops a test. Load also calls this handler for
				// automatic start.
				if (!JC_Status)
				{
					// Clearing SaveData_status makes the timer reset GKSJ to 0, so a new test logs
					// from slot 0.
					isReadRealTime=false;
					SaveData_status = false;
					Msg(labelDszs, panelDszs, "--", true);
					Msg(labelSecondData, panelSecondData, "--", true);
					Msg(labelThirdData, panelThirdData, "--", true);
					Msg(labelFourthData, panelFourthData, "--", true);
					Msg(labelAverageData, panelAverageData, "--", true);
					// jctime is set to the start time of this test.
					jctime=System.DateTime.Now.ToString ();

					try
					{
						// Any earlier test and reader threads are aborted before new ones start,
						// so two sequences never drive the instruments at once.
						if(TH_ST!=null&&TH_ST.IsAlive)
							TH_ST.Abort ();
					}
					catch{}

					try
					{
						if(Th_get_FqandLl!=null&&Th_get_FqandLl.IsAlive)
							Th_get_FqandLl.Abort();
					}
					catch{}
                    
					// The test sequence runs on its own thread because it blocks in Sleep and in
					// wait loops. All screen updates from it go through BeginInvoke.
					TH_ST = new Thread(new ThreadStart(Jc_Exe));//开始执行检测操作
					TH_ST.Start ();//启动检测方法.

					// The reader loops until aborted, refreshing speed, oil temperature and
					// ambient values about every 100 ms.
					Th_get_FqandLl=new Thread (new ThreadStart (Fq_Detect));
					Th_get_FqandLl.Start ();    //开始读烟度计\废气仪\NOX分析仪数据

					// JC_Status is set after both threads have started, so the next click stops
					// them.
					JC_Status = true;			//检测状态-测试中
					button_ss.Text = "停止检测";
				}
				else
				{	
					try
					{
						// Stop aborts both threads. Jc_Exe's abort catch ends it silently.
						if(TH_ST!=null&&TH_ST.IsAlive)
							TH_ST.Abort ();
					}
					catch{}
					try
					{
						if(Th_get_FqandLl!=null&&Th_get_FqandLl.IsAlive)
							Th_get_FqandLl.Abort ();
					}
					catch{}
					zyjs_status = false;
					// Clearing SaveData_status stops the per-second log, and the timer then resets
					// the index.
					SaveData_status=false;
					JC_Status = false;
					// The stop message also goes to the driver screen through Msg.
					Msg(label_message, panel_msg, carbj.CarPH + " 检测已停止", true);
                    if (ledcontrol != null)
                    {
                        // The sign write waits 500 ms after the threads are aborted.
                        System.Threading.Thread.Sleep(500);
                        if (equipconfig.Ledxh == "同济单排")
                        {
                            ledcontrol.writeLed("测试被终止", 2, equipconfig.Ledxh);
                        }
                        else
                        {
                            ledcontrol.writeLed("测试被终止", 2, equipconfig.Ledxh);
                        }
                    }
					// The button then offers a restart. The next click takes the start path.
					button_ss.Text = "重新检测";
				}
			}
			catch
			{
			}
		}

		private void Lz_Btg_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			try
			{
				// An unfinished run asks for confirmation. On OK, a record with every field set to
				// "-1" is written and the process ends. On Cancel, the form stays open.
				if (!zyjsIsFinished)
				{
					// The question is asked only while a run is unfinished.
					if (MessageBox.Show("测试未完成，确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
					{
                        if (ledcontrol != null)
                        {
                            ledcontrol.writeLed("小心驾驶安全第一", 2, equipconfig.Ledxh);
                            Thread.Sleep(200);
                            ledcontrol.writeLed("　　欢迎参检　　", 5, equipconfig.Ledxh);
                        }

						// The reader thread is aborted first, so it no longer touches the
						// instruments while the closing record is written.
						if(Th_get_FqandLl!=null)
							Th_get_FqandLl.Abort();

						// The "-1" record keeps the CarID. SmokeAvg, sczs and yw keep whatever
						// zyjs_data already held.
						zyjs_data.CarID					= carbj.CarID ;
						zyjs_data.Wd					="-1";
						zyjs_data.Sd					="-1";
						zyjs_data.Dqy					="-1";
						zyjs_data.FirstData				="-1";
						zyjs_data.SecondData			="-1";
						zyjs_data.ThirdData				="-1";
						zyjs_data.Dszs					="-1";
						zyjs_data.Rev1					="-1";
						zyjs_data.Rev2					="-1";
						zyjs_data.Rev3					="-1";
						zyjs_data.prepareData1			="-1";
						zyjs_data.prepareData2			="-1";
						zyjs_data.prepareData3			="-1";
						zyjsdatacontrol.writeJzjsData(zyjs_data);

						// Environment.Exit ends the whole process, including the worker threads
						// still running Jc_Exe.
						System.Environment.Exit(0);
					}
					else
					{
						// Cancel keeps the form open and both threads running.
						e.Cancel = true;
					}
				}
				else
				{
                    if (ledcontrol != null)
                    {
                        ledcontrol.writeLed("小心驾驶安全第一", 2, equipconfig.Ledxh);
                        Thread.Sleep(200);
                        ledcontrol.writeLed("　　欢迎参检　　", 5, equipconfig.Ledxh);
                    }					
					// After a finished run, the process exits without asking.
					System.Environment.Exit(0);
				}

			}
			catch
			{}
		}
		#endregion

		
		private void getWqRealData()			//读取废气数据
		{
			try
			{
				// When the NOx analyser includes the smoke meter, nosmoke is refreshed only on a
				// successful read. Otherwise the last value is kept.
				if(equipconfig.NOxIsContainYDJ)
				{
					// The read goes into a temporary object, so a failed read leaves nosmoke
					// unchanged.
					NOxrealdata yddata = new NOxrealdata();
					if(noxtest.getRealData(equipconfig.NOxIsContainYDJ,out yddata))
					{
						nosmoke=yddata;
					}
				}

			    if(equipconfig.NOxIsContainYDJ)
			    {
				    // The configured offset is added to the raw oil temperature. For example, 78.5
				    // plus an offset of 2 gives 80.5.
				    realdata_Yw = Convert.ToDouble(nosmoke .yw )+equipconfig.ywBaseValue;	
			    }
			    else
			    {
				    if (equipconfig .Ydjxh .ToLower ()=="cdf5000")
				    {
					    // For this model, the smoke values come from the gas analyser's
					    // DirectData.
					    smoke=fla_502 .DirectData;
				    }
				    else
				    {
					    // When flb_100 is null, smoke keeps its last value.
					    if (flb_100 != null)
						    flb_100.getRealData (ref smoke,false);
				    }
				    realdata_Yw= Convert.ToDouble (smoke .Yw )+equipconfig.ywBaseValue;	//取油温数据

			    }

                //南华司机助数据读取
                if (nhsjz != null)
                {
                    // The accessory is read on every pass, whether or not it supplies oil
                    // temperature.
                    nhsjz.readData();
                    // With this accessory selected for oil temperature, its reading replaces the
                    // one from the smoke meter.
                    if (btgconfig.Ywj == "南华附件")
                        realdata_Yw = nhsjz.yw + equipconfig.ywBaseValue;
                }


                // With the INI option, the ambient values stay as loaded. Otherwise this branch
                // chooses the instrument the same way Jc_Exe does, with one read per pass.
                if (IsUseTpTemp)
				{
					lzTest.Lz_Btg.WD=lzTest.Lz_Btg.WD;
					lzTest.Lz_Btg.SD=lzTest.Lz_Btg.SD;
					lzTest.Lz_Btg.DQY=lzTest.Lz_Btg.DQY;
				}
				else
				{
					if(equipconfig.TempInstrument =="氮氧分析仪" )
					{
						if(noxtest !=null)
						{
							//读数据
							NOxTempRealData tempreal=new NOxTempRealData();
							if(noxtest .getRealTempData(out tempreal ))
							{
								lzTest.Lz_Btg.WD= tempreal.wd ;
								lzTest.Lz_Btg.SD= tempreal.sd ;
								lzTest.Lz_Btg.DQY= tempreal.dqy ;
							}
						}
					}
					#region  与烟度计联用的状态
					else if(equipconfig.TempInstrument=="烟度计")
					{
						// This uses the smoke values only when flb_100 exists. With the NOx
						// combination or cdf5000, the ambient values are not updated here.
						if(flb_100!= null)
						{
							// These use the smoke fields read earlier in the same pass.
							lzTest.Lz_Btg.WD=smoke.WD;
							lzTest.Lz_Btg.SD=smoke.SD;
							lzTest.Lz_Btg.DQY=smoke.DQY;
						}
					}
					#endregion
					#region  与废气仪联用的状态
					else if(equipconfig.TempInstrument=="废气仪")
					{
						// These models report ambient values through Get_Temp, and the rest report
						// them through GetData.
						if(equipconfig.Fqyxh.ToLower() == "fla_502" || equipconfig.Fqyxh.ToLower() == "fla_612" || equipconfig.Fqyxh.ToLower() == "fla_512"
                            || equipconfig.Fqyxh.ToLower() == "nha_509" || equipconfig.Fqyxh.ToLower() == "nha_503"		//废气仪NHA_509系列
							|| equipconfig.Fqyxh.ToLower()=="cdf5000")	//长鼎丰废气仪
						{
							Fla502_temp_data fla502_temp_data=fla_502 .Get_Temp();
							WD = Convert.ToDouble(fla502_temp_data.TEMP);
							SD = Convert.ToDouble(fla502_temp_data.HUMIDITY);
							DQY = Convert.ToDouble(fla502_temp_data.AIRPRESSURE);
						}
						else
						{
							Fla502_data fla502_data=fla_502 .GetData();
							WD=fla502_data .HJWD;
							SD=fla502_data .SD;
							DQY=fla502_data.HJYL;
						}
					}
					#endregion
					#region  与XCE-100联用的状态
					else if(equipconfig.TempInstrument=="XCE_100")
					{
						// This is scaled by thaxsdata, as in Jc_Exe's XCE_100 case.
						if(xce_100 .readEnvironment())
						{
							lzTest.Lz_Btg.WD=thaxsdata .Tempxs*Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=thaxsdata.Humixs*Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY=thaxsdata.Airpxs*Convert.ToDouble(xce_100.airpressure );
						}
					}
					else if(equipconfig.TempInstrument=="XCE_101" || equipconfig.TempInstrument=="XCE_102"|| equipconfig.TempInstrument == "DPH-103" || equipconfig.TempInstrument=="XC_NET")
					{
						if(xce_100 .readEnvironment())
						{
							lzTest.Lz_Btg.WD=Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY=  Convert.ToDouble(xce_100.airpressure);
						}
					}
					else if(equipconfig.TempInstrument=="DWSP_T5" || equipconfig.TempInstrument=="FTH_2" || equipconfig.TempInstrument == "MQH_3Y" || equipconfig.TempInstrument == "MQH_4Y")	//四合一环境检测仪
					{
						if(xce_100 .readEnvironment ())
						{
							lzTest.Lz_Btg.WD=Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY= Convert.ToDouble(xce_100.airpressure);
						}
						else
						{
							xce_100 .readEnvironment ();
							lzTest.Lz_Btg.WD=Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY= Convert.ToDouble(xce_100.airpressure);
						}
					}
					else if(equipconfig.TempInstrument == "RZ_1")	//千里眼环境检测仪
					{
						if(xce_100 .readEnvironment ())
						{
							lzTest.Lz_Btg.WD=Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY= Convert.ToDouble(xce_100.airpressure);
						}
						else
						{
							xce_100 .readEnvironment ();

							lzTest.Lz_Btg.WD=Convert.ToDouble(xce_100.temp);
							lzTest.Lz_Btg.SD=Convert.ToDouble(xce_100.humidity);
							lzTest.Lz_Btg.DQY= Convert.ToDouble(xce_100.airpressure);
						}
					}
					#endregion
					#region  与油耗仪联用的状态
					else if(equipconfig.TempInstrument=="油耗仪")
					{
						// Two reads are tried. If both fail, the ambient values keep their
						// previous contents.
						yhrRealTimeData yhydata = new yhrRealTimeData();
						if(yhy .getTempData (out yhydata))
						{
							lzTest.Lz_Btg.WD=yhydata.HJWD;
							lzTest.Lz_Btg.SD=yhydata.HJSD;
							lzTest.Lz_Btg.DQY=yhydata.HJYL;
						}
						else
						{
							if(yhy .getTempData (out yhydata))
							{
								lzTest.Lz_Btg.WD=yhydata.HJWD;
								lzTest.Lz_Btg.SD=yhydata.HJSD;
								lzTest.Lz_Btg.DQY=yhydata.HJYL;
							}
						}
					}
					#endregion
				}

			}
			catch(Exception e)
			{
				// Any exception ends this pass early and is logged. The reader loop calls again
				// 100 ms later.
				ini.INIIO.saveLogInf ("[fq_detect发生异常]:"+e.Message);
			}
		}
		private void getZsData()
		{
			// The generated cycle moves one step per call, from states 1 to 6 and back to 0. State
			// 0 leaves VRMzt unchanged, so idle values repeat until VRMzt becomes 1.
			if(IsUseVRM)
			{
				// Idle gives 750 plus the current millisecond mod 200, that is 750 to 949.
				if(VRMzt==0)
					realdata_Zs =750 +DateTime.Now.Millisecond%200;
				else if(VRMzt==1)
				{
					// For a rated speed of 2500, this gives 800 + 1700 × 0.3 = 1310, plus 0 to 99.
					realdata_Zs =(int)( 800+(carbj.CarEdzs-800)*0.3+DateTime.Now.Millisecond%100);
					VRMzt=2;
				}
				else if(VRMzt==2)
				{
					// For a rated speed of 2500, this gives 800 + 1700 × 0.7 = 1990, plus 0 to 99.
					realdata_Zs =(int)(800+(carbj.CarEdzs-800)*0.7+DateTime.Now.Millisecond%100);
					VRMzt=3;
				}
				else if(VRMzt==3)
				{
					// For a rated speed of 2500, this gives 800 + 1700 × 1.1 = 2670, plus 0 to 99.
					realdata_Zs= (int)(800+(carbj.CarEdzs-800)*1.1+DateTime.Now.Millisecond%100);
					VRMzt=4;
				}
				else if(VRMzt==4)
				{
					// For a rated speed of 2500, this gives 2500 × 1.2 = 3000, plus 0 to 99.
					realdata_Zs=(int)(carbj.CarEdzs *1.2+DateTime.Now.Millisecond%100);
					VRMzt=5;
				}
				else if(VRMzt==5)
				{
					// For a rated speed of 2500, this gives 2750, plus 0 to 99.
					realdata_Zs=(int)(carbj.CarEdzs *1.1+DateTime.Now.Millisecond%100);
					VRMzt=6;
				}
				else if(VRMzt==6)
				{
					// For a rated speed of 2500, this gives 800 + 850 = 1650, and the next call
					// returns to idle.
					realdata_Zs=(int)(800+(carbj.CarEdzs-800)*0.5+DateTime.Now.Millisecond%100);
					VRMzt=0;
				}
			}
			else
			{
				// This reads whichever source rmeterName currently names. Names with no case here,
				// such as "OBD诊断仪", leave realdata_Zs unchanged.
				switch (rmeterName)
				{
					case "废气仪":
						if(fla_502 !=null )
						{
							// GetData is called on every pass only for its ZS field.
							realdata_Zs =(int)(fla_502.GetData().ZS);
						}
						break;
					case "氮氧分析仪":
						// nosmoke is refreshed in getWqRealData only when the NOx analyser
						// contains the smoke meter.
						realdata_Zs = (int)(nosmoke .zs);
						break;
					case "烟度计":
						// With the NOx combination, the speed comes from nosmoke. Otherwise it
						// comes from the smoke meter's reading.
						if(equipconfig.NOxIsContainYDJ)
							realdata_Zs = (int)(nosmoke.zs);
						else
							realdata_Zs=(int)(smoke.Zs);
						break;
					case "振动式":
						// A null tachometer leaves realdata_Zs unchanged. The two cases below
						// behave the same way.
						if (rmeter_zd != null)
							realdata_Zs = rmeter_zd.getRotateValue();
						break;
					case "点烟器":
						if (rmeter_dy != null)
							realdata_Zs = rmeter_dy.getRotateValue();
						break;
					case "OBD转速计":
						if (rmeter_obd != null)
							realdata_Zs = rmeter_obd.getRotateValue();
						break;
                    case "南华附件":
                        if (nhsjz != null)
                        {
                            // The accessory's speed is the value stored by its last readData in
                            // getWqRealData.
                            realdata_Zs = nhsjz.zs;
                        }
                        break;
				}
			}
		}
		
		/// <summary>
		/// This runs on the UI thread, so the meters are set directly, while the labels still go
		/// through Msg.
		/// </summary>
		private void timer_show_Tick(object sender, System.EventArgs e)
		{
			//显示
			try
			{
				// tsstate is shown on each tick, so stage changes appear within one tick.
				Msg(label_msgcs,panel_msgcs,tsstate,true);

				// The speed is shown in thousands. For example, 1666 r/min reads 1.666.
				mySpeedMeter2.Metervalue = (double)realdata_Zs / 1000;
				Msg(showform.labelSpeed,showform.panelSpeed,realdata_Zs.ToString ("0"),true);

				// The three ambient meters show WD, SD and DQY as they are at this tick.
				myTempMeter1.MeterValue = WD;
				myTempMeter2.MeterValue = SD;
				myTempMeter3.MeterValue = DQY;

				Msg(showform.label_msgcs, showform.panel_msgcs, tsstate, false);

				showform.mySpeedMeter2.Metervalue = (double)realdata_Zs / 1000;
				showform.myTempMeterWd.MeterValue = WD;
				showform.myTempMeterSd.MeterValue = SD;
				showform.myTempMeterDqy.MeterValue = DQY;

				// The four results, or "--", are copied to the driver screen on each tick.
				Msg(showform.labeldata1, showform.paneldata1, data1, false);
				Msg(showform.labeldata2, showform.paneldata2, data2, false);
				Msg(showform.labeldata3, showform.paneldata3, data3, false);
				Msg(showform.labeldata4, showform.paneldata4, data4, false);

				//动态数据
				if(SaveData_status)
				{
					// nowtime is taken only while logging.
					nowtime = System.DateTime.Now;
					// Both times are cut to whole seconds before comparing, so at most one log row
					// is taken per calendar second. The timer ticks more often than that, at the
					// default 100 ms interval.
					if(System .DateTime .Compare (DateTime .Parse(nowtime .ToString ("yyyy-MM-dd HH:mm:ss")),System .DateTime .Parse (gc_time.ToString ("yyyy-MM-dd HH:mm:ss") ))>0)
					{
						// gc_time moves on only when a row is logged.
						gc_time=nowtime;
						// The index wraps before it reaches the end of the 1024-slot arrays, so it
						// stays within 0..1022. After a wrap, new rows overwrite the oldest ones.
						if (GKSJ == 1023) GKSJ=0;
						// The run number is stored both as text and as an integer.
						Sxnblist[GKSJ]=sxnb.ToString ("0");
						// The timestamp keeps milliseconds, although rows are at least a calendar
						// second apart.
						Qcsxlist[GKSJ]=nowtime.ToString ("yyyy-MM-dd HH:mm:ss.fff");		//保存时间
						Zslist[GKSJ]=realdata_Zs;//读取发动机转速
						Rblist[GKSJ]=0;
						Ywlist[GKSJ]=realdata_Yw;//油温
						// The cast to float and back rounds the ambient values to float precision.
						wdlist[GKSJ]=(float)(WD);
						sdlist[GKSJ]=(float)(SD);
						dqylist[GKSJ]=(float)(DQY);
						SxnbIntlist[GKSJ]=sxnb;
						// The slot index itself is logged as the sample sequence.
						Cysxlist[GKSJ]=GKSJ;
						// Advancing GKSJ here makes it the count of rows written since logging
						// began.
						GKSJ++;
					}

					// gongkuangTime is the elapsed seconds since startTime, as a float.
					TimeSpan ts = nowtime - startTime;  
					// For example, 12.5 s after startTime this gives 12.5.
					gongkuangTime=(float)ts.TotalMilliseconds  / 1000.0f;
				}
				else
				{
					// While not logging, the index and elapsed time are held at 0, ready for the
					// next test.
					GKSJ=0;
					perGKSJ=0;
					gongkuangTime=0;
				}
			}
			catch
			{
				// Any error ends this tick silently, and the next tick tries again.
				return;
			}
		}

		private void button_settings_Click(object sender, System.EventArgs e)
		{
		}
		private void button_exit_Click(object sender, System.EventArgs e)
		{
			// Closing runs FormClosing, which asks only when a run is unfinished.
			Close ();
		}

		private void comboBoxZSJ_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The change takes effect on the reader's next pass, within about 100 ms.
			rmeterName  = comboBoxZSJ.Text;
		}
		/// <summary>
		/// button1 and the key or channel poll set this. The wait loops on the test thread read it.
		/// </summary>
		bool MaxRpm_sure = false;
		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// This ends the wyd180 confirmation wait.
			MaxRpm_sure = true;
		}

		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// This releases the designer components before the base form cleans up.
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// This builds the layout. comboBoxZSJ gets the eight speed sources that getZsData and
		/// initZsj refer to. button1 starts hidden. The speed meter runs from 0 to 4 thousand
		/// r/min. timer_show keeps its default interval.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Lz_Btg));
			this.Msg_Zs = new System.Windows.Forms.Label();
			this.panel_msg = new System.Windows.Forms.Panel();
			this.label_message = new System.Windows.Forms.Label();
			this.panel1 = new System.Windows.Forms.Panel();
			this.panel_gksj = new System.Windows.Forms.Panel();
			this.label_gksj = new System.Windows.Forms.Label();
			this.panel_jcff = new System.Windows.Forms.Panel();
			this.label_jcff = new System.Windows.Forms.Label();
			this.panel_hpzl = new System.Windows.Forms.Panel();
			this.label_hpzl = new System.Windows.Forms.Label();
			this.panel_cp = new System.Windows.Forms.Panel();
			this.label_cp = new System.Windows.Forms.Label();
			this.panel5 = new System.Windows.Forms.Panel();
			this.comboBoxZSJ = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.panel4 = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.panel_IHP = new System.Windows.Forms.Panel();
			this.label_IHP = new System.Windows.Forms.Label();
			this.label14 = new System.Windows.Forms.Label();
			this.label16 = new System.Windows.Forms.Label();
			this.label18 = new System.Windows.Forms.Label();
			this.label19 = new System.Windows.Forms.Label();
			this.label20 = new System.Windows.Forms.Label();
			this.label21 = new System.Windows.Forms.Label();
			this.label23 = new System.Windows.Forms.Label();
			this.label25 = new System.Windows.Forms.Label();
			this.label26 = new System.Windows.Forms.Label();
			this.label27 = new System.Windows.Forms.Label();
			this.label28 = new System.Windows.Forms.Label();
			this.label29 = new System.Windows.Forms.Label();
			this.label30 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.button_ss = new System.Windows.Forms.Button();
			this.label_msgcs = new System.Windows.Forms.Label();
			this.panel9 = new System.Windows.Forms.Panel();
			this.panelRealData = new System.Windows.Forms.Panel();
			this.myTempMeter3 = new controller.myTempMeter();
			this.myTempMeter2 = new controller.myTempMeter();
			this.myTempMeter1 = new controller.myTempMeter();
			this.panelDszs = new System.Windows.Forms.Panel();
			this.labelDszs = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.panelAverageData = new System.Windows.Forms.Panel();
			this.labelAverageData = new System.Windows.Forms.Label();
			this.label59 = new System.Windows.Forms.Label();
			this.panelFourthData = new System.Windows.Forms.Panel();
			this.labelFourthData = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.panelThirdData = new System.Windows.Forms.Panel();
			this.labelThirdData = new System.Windows.Forms.Label();
			this.label46 = new System.Windows.Forms.Label();
			this.panelSecondData = new System.Windows.Forms.Panel();
			this.labelSecondData = new System.Windows.Forms.Label();
			this.label40 = new System.Windows.Forms.Label();
			this.panel7 = new System.Windows.Forms.Panel();
			this.button1 = new System.Windows.Forms.Button();
			this.mySpeedMeter2 = new controller.mySpeedMeter();
			this.panel_msgcs = new System.Windows.Forms.Panel();
			this.label6 = new System.Windows.Forms.Label();
			this.timer_show = new System.Windows.Forms.Timer();
			this.panel_msg.SuspendLayout();
			this.panel1.SuspendLayout();
			this.panel_gksj.SuspendLayout();
			this.panel_jcff.SuspendLayout();
			this.panel_hpzl.SuspendLayout();
			this.panel_cp.SuspendLayout();
			this.panel5.SuspendLayout();
			this.panel4.SuspendLayout();
			this.panel_IHP.SuspendLayout();
			this.panel9.SuspendLayout();
			this.panelRealData.SuspendLayout();
			this.panelDszs.SuspendLayout();
			this.panelAverageData.SuspendLayout();
			this.panelFourthData.SuspendLayout();
			this.panelThirdData.SuspendLayout();
			this.panelSecondData.SuspendLayout();
			this.panel7.SuspendLayout();
			this.panel_msgcs.SuspendLayout();
			this.SuspendLayout();
			// 
			// Msg_Zs
			// 
			this.Msg_Zs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			this.Msg_Zs.AutoSize = true;
			this.Msg_Zs.Font = new System.Drawing.Font("Microsoft YaHei", 24F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
			this.Msg_Zs.ForeColor = System.Drawing.Color.Lime;
			this.Msg_Zs.Location = new System.Drawing.Point(46, -2);
			this.Msg_Zs.Name = "Msg_Zs";
			this.Msg_Zs.Size = new System.Drawing.Size(37, 41);
			this.Msg_Zs.TabIndex = 0;
			this.Msg_Zs.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// panel_msg
			// 
			this.panel_msg.Controls.Add(this.label_message);
			this.panel_msg.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel_msg.Location = new System.Drawing.Point(0, 117);
			this.panel_msg.Name = "panel_msg";
			this.panel_msg.Size = new System.Drawing.Size(2002, 130);
			this.panel_msg.TabIndex = 48;
			// 
			// label_message
			// 
			this.label_message.AutoSize = true;
			this.label_message.Font = new System.Drawing.Font("SimSun", 60F);
			this.label_message.ForeColor = System.Drawing.Color.White;
			this.label_message.Location = new System.Drawing.Point(930, 3);
			this.label_message.Name = "label_message";
			this.label_message.Size = new System.Drawing.Size(290, 120);
			this.label_message.TabIndex = 3;
			this.label_message.Text = "提示";
			// 
			// panel1
			// 
			this.panel1.Controls.Add(this.panel_gksj);
			this.panel1.Controls.Add(this.panel_jcff);
			this.panel1.Controls.Add(this.panel_hpzl);
			this.panel1.Controls.Add(this.panel_cp);
			this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panel1.Location = new System.Drawing.Point(0, 0);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(2002, 117);
			this.panel1.TabIndex = 47;
			// 
			// panel_gksj
			// 
			this.panel_gksj.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panel_gksj.Controls.Add(this.label_gksj);
			this.panel_gksj.Location = new System.Drawing.Point(1538, 6);
			this.panel_gksj.Name = "panel_gksj";
			this.panel_gksj.Size = new System.Drawing.Size(478, 106);
			this.panel_gksj.TabIndex = 4;
			// 
			// label_gksj
			// 
			this.label_gksj.AutoSize = true;
			this.label_gksj.Font = new System.Drawing.Font("SimSun", 30F);
			this.label_gksj.ForeColor = System.Drawing.Color.Cyan;
			this.label_gksj.Location = new System.Drawing.Point(114, 22);
			this.label_gksj.Name = "label_gksj";
			this.label_gksj.Size = new System.Drawing.Size(265, 60);
			this.label_gksj.TabIndex = 1;
			this.label_gksj.Text = "检测时间";
			// 
			// panel_jcff
			// 
			this.panel_jcff.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel_jcff.Controls.Add(this.label_jcff);
			this.panel_jcff.Location = new System.Drawing.Point(1024, 6);
			this.panel_jcff.Name = "panel_jcff";
			this.panel_jcff.Size = new System.Drawing.Size(478, 106);
			this.panel_jcff.TabIndex = 6;
			// 
			// label_jcff
			// 
			this.label_jcff.AutoSize = true;
			this.label_jcff.Font = new System.Drawing.Font("SimSun", 30F);
			this.label_jcff.ForeColor = System.Drawing.Color.Cyan;
			this.label_jcff.Location = new System.Drawing.Point(57, 22);
			this.label_jcff.Name = "label_jcff";
			this.label_jcff.Size = new System.Drawing.Size(325, 60);
			this.label_jcff.TabIndex = 1;
			this.label_jcff.Text = "滤纸烟度法";
			// 
			// panel_hpzl
			// 
			this.panel_hpzl.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.panel_hpzl.Controls.Add(this.label_hpzl);
			this.panel_hpzl.Location = new System.Drawing.Point(516, 6);
			this.panel_hpzl.Name = "panel_hpzl";
			this.panel_hpzl.Size = new System.Drawing.Size(478, 106);
			this.panel_hpzl.TabIndex = 5;
			// 
			// label_hpzl
			// 
			this.label_hpzl.AutoSize = true;
			this.label_hpzl.Font = new System.Drawing.Font("SimSun", 30F);
			this.label_hpzl.ForeColor = System.Drawing.Color.Cyan;
			this.label_hpzl.Location = new System.Drawing.Point(114, 22);
			this.label_hpzl.Name = "label_hpzl";
			this.label_hpzl.Size = new System.Drawing.Size(265, 60);
			this.label_hpzl.TabIndex = 1;
			this.label_hpzl.Text = "号牌种类";
			// 
			// panel_cp
			// 
			this.panel_cp.Controls.Add(this.label_cp);
			this.panel_cp.Location = new System.Drawing.Point(0, 6);
			this.panel_cp.Name = "panel_cp";
			this.panel_cp.Size = new System.Drawing.Size(478, 106);
			this.panel_cp.TabIndex = 3;
			// 
			// label_cp
			// 
			this.label_cp.AutoSize = true;
			this.label_cp.Font = new System.Drawing.Font("SimSun", 30F);
			this.label_cp.ForeColor = System.Drawing.Color.Cyan;
			this.label_cp.Location = new System.Drawing.Point(123, 27);
			this.label_cp.Name = "label_cp";
			this.label_cp.Size = new System.Drawing.Size(265, 60);
			this.label_cp.TabIndex = 0;
			this.label_cp.Text = "车辆号牌";
			// 
			// panel5
			// 
			this.panel5.Controls.Add(this.comboBoxZSJ);
			this.panel5.Controls.Add(this.label4);
			this.panel5.Controls.Add(this.panel4);
			this.panel5.Controls.Add(this.button4);
			this.panel5.Controls.Add(this.button_ss);
			this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
			this.panel5.Location = new System.Drawing.Point(1606, 247);
			this.panel5.Name = "panel5";
			this.panel5.Size = new System.Drawing.Size(396, 818);
			this.panel5.TabIndex = 49;
			// 
			// comboBoxZSJ
			// 
			this.comboBoxZSJ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.comboBoxZSJ.Font = new System.Drawing.Font("SimSun", 18F);
			this.comboBoxZSJ.FormattingEnabled = true;
			this.comboBoxZSJ.Items.AddRange(new object[] {
				"废气仪",
				"烟度计",
				"氮氧分析仪",
				"振动式",
				"点烟器",
				"OBD转速计",
				"OBD诊断仪",
				"南华附件"});
			this.comboBoxZSJ.Location = new System.Drawing.Point(164, 226);
			this.comboBoxZSJ.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.comboBoxZSJ.Name = "comboBoxZSJ";
			this.comboBoxZSJ.Size = new System.Drawing.Size(206, 44);
			this.comboBoxZSJ.TabIndex = 85;
			this.comboBoxZSJ.SelectedIndexChanged += new System.EventHandler(this.comboBoxZSJ_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Font = new System.Drawing.Font("Arial", 16F);
			this.label4.ForeColor = System.Drawing.Color.White;
			this.label4.Location = new System.Drawing.Point(36, 231);
			this.label4.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(143, 36);
			this.label4.TabIndex = 84;
			this.label4.Text = "转速计：";
			// 
			// panel4
			// 
			this.panel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panel4.Controls.Add(this.label3);
			this.panel4.Controls.Add(this.panel_IHP);
			this.panel4.Controls.Add(this.label14);
			this.panel4.Controls.Add(this.label16);
			this.panel4.Controls.Add(this.label18);
			this.panel4.Controls.Add(this.label19);
			this.panel4.Controls.Add(this.label20);
			this.panel4.Controls.Add(this.label21);
			this.panel4.Controls.Add(this.label23);
			this.panel4.Controls.Add(this.label25);
			this.panel4.Controls.Add(this.label26);
			this.panel4.Controls.Add(this.label27);
			this.panel4.Controls.Add(this.label28);
			this.panel4.Controls.Add(this.label29);
			this.panel4.Controls.Add(this.label30);
			this.panel4.Location = new System.Drawing.Point(1110, 2);
			this.panel4.Name = "panel4";
			this.panel4.Size = new System.Drawing.Size(518, 824);
			this.panel4.TabIndex = 18;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Arial", 16F);
			this.label3.ForeColor = System.Drawing.Color.White;
			this.label3.Location = new System.Drawing.Point(33, 657);
			this.label3.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(63, 36);
			this.label3.TabIndex = 43;
			this.label3.Text = "kW";
			// 
			// panel_IHP
			// 
			this.panel_IHP.Controls.Add(this.label_IHP);
			this.panel_IHP.Location = new System.Drawing.Point(134, 621);
			this.panel_IHP.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel_IHP.Name = "panel_IHP";
			this.panel_IHP.Size = new System.Drawing.Size(330, 120);
			this.panel_IHP.TabIndex = 41;
			// 
			// label_IHP
			// 
			this.label_IHP.AutoSize = true;
			this.label_IHP.Font = new System.Drawing.Font("Arial", 50F);
			this.label_IHP.ForeColor = System.Drawing.Color.White;
			this.label_IHP.Location = new System.Drawing.Point(134, 6);
			this.label_IHP.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label_IHP.Name = "label_IHP";
			this.label_IHP.Size = new System.Drawing.Size(103, 112);
			this.label_IHP.TabIndex = 0;
			this.label_IHP.Text = "0";
			// 
			// label14
			// 
			this.label14.AutoSize = true;
			this.label14.Font = new System.Drawing.Font("Arial", 16F);
			this.label14.ForeColor = System.Drawing.Color.White;
			this.label14.Location = new System.Drawing.Point(14, 610);
			this.label14.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label14.Name = "label14";
			this.label14.Size = new System.Drawing.Size(68, 36);
			this.label14.TabIndex = 42;
			this.label14.Text = "IHP";
			// 
			// label16
			// 
			this.label16.AutoSize = true;
			this.label16.Font = new System.Drawing.Font("Arial", 10F);
			this.label16.ForeColor = System.Drawing.Color.Orange;
			this.label16.Location = new System.Drawing.Point(78, 172);
			this.label16.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label16.Name = "label16";
			this.label16.Size = new System.Drawing.Size(28, 23);
			this.label16.TabIndex = 40;
			this.label16.Text = "-6";
			// 
			// label18
			// 
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 10F);
			this.label18.ForeColor = System.Drawing.Color.Orange;
			this.label18.Location = new System.Drawing.Point(78, 300);
			this.label18.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(28, 23);
			this.label18.TabIndex = 39;
			this.label18.Text = "-6";
			// 
			// label19
			// 
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Arial", 16F);
			this.label19.ForeColor = System.Drawing.Color.Orange;
			this.label19.Location = new System.Drawing.Point(33, 308);
			this.label19.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(51, 36);
			this.label19.TabIndex = 38;
			this.label19.Text = "10";
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Arial", 16F);
			this.label20.ForeColor = System.Drawing.Color.Orange;
			this.label20.Location = new System.Drawing.Point(33, 183);
			this.label20.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(51, 36);
			this.label20.TabIndex = 37;
			this.label20.Text = "10";
			// 
			// label21
			// 
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Arial", 16F);
			this.label21.ForeColor = System.Drawing.Color.White;
			this.label21.Location = new System.Drawing.Point(33, 534);
			this.label21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(43, 36);
			this.label21.TabIndex = 36;
			this.label21.Text = "%";
			// 
			// label23
			// 
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Arial", 16F);
			this.label23.ForeColor = System.Drawing.Color.White;
			this.label23.Location = new System.Drawing.Point(33, 426);
			this.label23.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(43, 36);
			this.label23.TabIndex = 35;
			this.label23.Text = "%";
			// 
			// label25
			// 
			this.label25.AutoSize = true;
			this.label25.Font = new System.Drawing.Font("Arial", 16F);
			this.label25.ForeColor = System.Drawing.Color.Orange;
			this.label25.Location = new System.Drawing.Point(33, 54);
			this.label25.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label25.Name = "label25";
			this.label25.Size = new System.Drawing.Size(43, 36);
			this.label25.TabIndex = 34;
			this.label25.Text = "%";
			// 
			// label26
			// 
			this.label26.AutoSize = true;
			this.label26.Font = new System.Drawing.Font("Arial", 16F);
			this.label26.ForeColor = System.Drawing.Color.Orange;
			this.label26.Location = new System.Drawing.Point(14, 254);
			this.label26.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label26.Name = "label26";
			this.label26.Size = new System.Drawing.Size(63, 36);
			this.label26.TabIndex = 33;
			this.label26.Text = "NO";
			// 
			// label27
			// 
			this.label27.AutoSize = true;
			this.label27.Font = new System.Drawing.Font("Arial", 16F);
			this.label27.ForeColor = System.Drawing.Color.Orange;
			this.label27.Location = new System.Drawing.Point(14, 130);
			this.label27.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label27.Name = "label27";
			this.label27.Size = new System.Drawing.Size(61, 36);
			this.label27.TabIndex = 31;
			this.label27.Text = "HC";
			// 
			// label28
			// 
			this.label28.AutoSize = true;
			this.label28.Font = new System.Drawing.Font("Arial", 16F);
			this.label28.ForeColor = System.Drawing.Color.White;
			this.label28.Location = new System.Drawing.Point(14, 488);
			this.label28.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label28.Name = "label28";
			this.label28.Size = new System.Drawing.Size(81, 36);
			this.label28.TabIndex = 27;
			this.label28.Text = "CO2";
			// 
			// label29
			// 
			this.label29.AutoSize = true;
			this.label29.Font = new System.Drawing.Font("Arial", 16F);
			this.label29.ForeColor = System.Drawing.Color.Orange;
			this.label29.Location = new System.Drawing.Point(12, 9);
			this.label29.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label29.Name = "label29";
			this.label29.Size = new System.Drawing.Size(63, 36);
			this.label29.TabIndex = 30;
			this.label29.Text = "CO";
			// 
			// label30
			// 
			this.label30.AutoSize = true;
			this.label30.Font = new System.Drawing.Font("Arial", 16F);
			this.label30.ForeColor = System.Drawing.Color.White;
			this.label30.Location = new System.Drawing.Point(14, 380);
			this.label30.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label30.Name = "label30";
			this.label30.Size = new System.Drawing.Size(58, 36);
			this.label30.TabIndex = 25;
			this.label30.Text = "O2";
			// 
			// button4
			// 
			this.button4.BackColor = System.Drawing.Color.DimGray;
			this.button4.Font = new System.Drawing.Font("STXihei", 24F);
			this.button4.ForeColor = System.Drawing.Color.White;
			this.button4.Location = new System.Drawing.Point(40, 402);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(330, 93);
			this.button4.TabIndex = 17;
			this.button4.Text = "退出";
			this.button4.UseVisualStyleBackColor = false;
			this.button4.Click += new System.EventHandler(this.button_exit_Click);
			// 
			// button_ss
			// 
			this.button_ss.BackColor = System.Drawing.Color.DimGray;
			this.button_ss.Font = new System.Drawing.Font("STXihei", 24F);
			this.button_ss.ForeColor = System.Drawing.Color.White;
			this.button_ss.Location = new System.Drawing.Point(40, 302);
			this.button_ss.Name = "button_ss";
			this.button_ss.Size = new System.Drawing.Size(330, 93);
			this.button_ss.TabIndex = 13;
			this.button_ss.Text = "开始检测";
			this.button_ss.UseVisualStyleBackColor = false;
			this.button_ss.Click += new System.EventHandler(this.button_ss_Click);
			// 
			// label_msgcs
			// 
			this.label_msgcs.AutoSize = true;
			this.label_msgcs.Font = new System.Drawing.Font("SimSun", 20F, System.Drawing.FontStyle.Italic);
			this.label_msgcs.ForeColor = System.Drawing.Color.White;
			this.label_msgcs.Location = new System.Drawing.Point(48, 10);
			this.label_msgcs.Name = "label_msgcs";
			this.label_msgcs.Size = new System.Drawing.Size(257, 40);
			this.label_msgcs.TabIndex = 46;
			this.label_msgcs.Text = "自由加速试验";
			// 
			// panel9
			// 
			this.panel9.Controls.Add(this.panelRealData);
			this.panel9.Controls.Add(this.panel7);
			this.panel9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel9.Location = new System.Drawing.Point(0, 247);
			this.panel9.Name = "panel9";
			this.panel9.Size = new System.Drawing.Size(1606, 818);
			this.panel9.TabIndex = 50;
			// 
			// panelRealData
			// 
			this.panelRealData.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
			this.panelRealData.Controls.Add(this.myTempMeter3);
			this.panelRealData.Controls.Add(this.myTempMeter2);
			this.panelRealData.Controls.Add(this.myTempMeter1);
			this.panelRealData.Controls.Add(this.panelDszs);
			this.panelRealData.Controls.Add(this.label2);
			this.panelRealData.Controls.Add(this.panelAverageData);
			this.panelRealData.Controls.Add(this.label59);
			this.panelRealData.Controls.Add(this.panelFourthData);
			this.panelRealData.Controls.Add(this.label56);
			this.panelRealData.Controls.Add(this.panelThirdData);
			this.panelRealData.Controls.Add(this.label46);
			this.panelRealData.Controls.Add(this.panelSecondData);
			this.panelRealData.Controls.Add(this.label40);
			this.panelRealData.Location = new System.Drawing.Point(1236, 3);
			this.panelRealData.Name = "panelRealData";
			this.panelRealData.Size = new System.Drawing.Size(368, 800);
			this.panelRealData.TabIndex = 45;
			// 
			// myTempMeter3
			// 
			this.myTempMeter3.BackColor = System.Drawing.Color.Transparent;
			this.myTempMeter3.FontSize = 24F;
			this.myTempMeter3.Location = new System.Drawing.Point(256, 15);
			this.myTempMeter3.MajorScale = 10D;
			this.myTempMeter3.MaxValue = 120D;
			this.myTempMeter3.MeterValue = 80D;
			this.myTempMeter3.MinValue = 80D;
			this.myTempMeter3.Name = "myTempMeter3";
			this.myTempMeter3.Precision = 1;
			this.myTempMeter3.Size = new System.Drawing.Size(94, 216);
			this.myTempMeter3.TabIndex = 85;
			this.myTempMeter3.Units = "kPa";
			// 
			// myTempMeter2
			// 
			this.myTempMeter2.BackColor = System.Drawing.Color.Transparent;
			this.myTempMeter2.FontSize = 24F;
			this.myTempMeter2.Location = new System.Drawing.Point(134, 15);
			this.myTempMeter2.MajorScale = 10D;
			this.myTempMeter2.MaxValue = 100D;
			this.myTempMeter2.MeterValue = 0D;
			this.myTempMeter2.MinValue = 0D;
			this.myTempMeter2.Name = "myTempMeter2";
			this.myTempMeter2.Precision = 1;
			this.myTempMeter2.Size = new System.Drawing.Size(96, 216);
			this.myTempMeter2.TabIndex = 84;
			this.myTempMeter2.Units = "%";
			// 
			// myTempMeter1
			// 
			this.myTempMeter1.BackColor = System.Drawing.Color.Transparent;
			this.myTempMeter1.FontSize = 24F;
			this.myTempMeter1.Location = new System.Drawing.Point(16, 15);
			this.myTempMeter1.MajorScale = 10D;
			this.myTempMeter1.MaxValue = 50D;
			this.myTempMeter1.MeterValue = 0D;
			this.myTempMeter1.MinValue = -30D;
			this.myTempMeter1.Name = "myTempMeter1";
			this.myTempMeter1.Precision = 1;
			this.myTempMeter1.Size = new System.Drawing.Size(88, 216);
			this.myTempMeter1.TabIndex = 83;
			this.myTempMeter1.Units = "℃";
			// 
			// panelDszs
			// 
			this.panelDszs.Controls.Add(this.labelDszs);
			this.panelDszs.Location = new System.Drawing.Point(129, 501);
			this.panelDszs.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelDszs.Name = "panelDszs";
			this.panelDszs.Size = new System.Drawing.Size(236, 57);
			this.panelDszs.TabIndex = 81;
			// 
			// labelDszs
			// 
			this.labelDszs.AutoSize = true;
			this.labelDszs.Font = new System.Drawing.Font("Arial", 20F);
			this.labelDszs.ForeColor = System.Drawing.Color.White;
			this.labelDszs.Location = new System.Drawing.Point(105, 3);
			this.labelDszs.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelDszs.Name = "labelDszs";
			this.labelDszs.Size = new System.Drawing.Size(33, 45);
			this.labelDszs.TabIndex = 0;
			this.labelDszs.Text = "-";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Arial", 12F);
			this.label2.ForeColor = System.Drawing.Color.White;
			this.label2.Location = new System.Drawing.Point(12, 519);
			this.label2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(108, 27);
			this.label2.TabIndex = 82;
			this.label2.Text = "怠速转速";
			// 
			// panelAverageData
			// 
			this.panelAverageData.Controls.Add(this.labelAverageData);
			this.panelAverageData.Location = new System.Drawing.Point(129, 734);
			this.panelAverageData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelAverageData.Name = "panelAverageData";
			this.panelAverageData.Size = new System.Drawing.Size(236, 57);
			this.panelAverageData.TabIndex = 79;
			// 
			// labelAverageData
			// 
			this.labelAverageData.AutoSize = true;
			this.labelAverageData.Font = new System.Drawing.Font("Arial", 20F);
			this.labelAverageData.ForeColor = System.Drawing.Color.White;
			this.labelAverageData.Location = new System.Drawing.Point(105, 3);
			this.labelAverageData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelAverageData.Name = "labelAverageData";
			this.labelAverageData.Size = new System.Drawing.Size(33, 45);
			this.labelAverageData.TabIndex = 0;
			this.labelAverageData.Text = "-";
			// 
			// label59
			// 
			this.label59.AutoSize = true;
			this.label59.Font = new System.Drawing.Font("Arial", 12F);
			this.label59.ForeColor = System.Drawing.Color.White;
			this.label59.Location = new System.Drawing.Point(12, 634);
			this.label59.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label59.Name = "label59";
			this.label59.Size = new System.Drawing.Size(84, 27);
			this.label59.TabIndex = 80;
			this.label59.Text = "第二次";
			// 
			// panelFourthData
			// 
			this.panelFourthData.Controls.Add(this.labelFourthData);
			this.panelFourthData.Location = new System.Drawing.Point(129, 675);
			this.panelFourthData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelFourthData.Name = "panelFourthData";
			this.panelFourthData.Size = new System.Drawing.Size(236, 57);
			this.panelFourthData.TabIndex = 79;
			// 
			// labelFourthData
			// 
			this.labelFourthData.AutoSize = true;
			this.labelFourthData.Font = new System.Drawing.Font("Arial", 20F);
			this.labelFourthData.ForeColor = System.Drawing.Color.White;
			this.labelFourthData.Location = new System.Drawing.Point(105, 3);
			this.labelFourthData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelFourthData.Name = "labelFourthData";
			this.labelFourthData.Size = new System.Drawing.Size(33, 45);
			this.labelFourthData.TabIndex = 0;
			this.labelFourthData.Text = "-";
			// 
			// label56
			// 
			this.label56.AutoSize = true;
			this.label56.Font = new System.Drawing.Font("Arial", 12F);
			this.label56.ForeColor = System.Drawing.Color.White;
			this.label56.Location = new System.Drawing.Point(12, 750);
			this.label56.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(84, 27);
			this.label56.TabIndex = 80;
			this.label56.Text = "平均值";
			// 
			// panelThirdData
			// 
			this.panelThirdData.Controls.Add(this.labelThirdData);
			this.panelThirdData.Location = new System.Drawing.Point(129, 618);
			this.panelThirdData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelThirdData.Name = "panelThirdData";
			this.panelThirdData.Size = new System.Drawing.Size(236, 57);
			this.panelThirdData.TabIndex = 79;
			// 
			// labelThirdData
			// 
			this.labelThirdData.AutoSize = true;
			this.labelThirdData.Font = new System.Drawing.Font("Arial", 20F);
			this.labelThirdData.ForeColor = System.Drawing.Color.White;
			this.labelThirdData.Location = new System.Drawing.Point(105, 3);
			this.labelThirdData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelThirdData.Name = "labelThirdData";
			this.labelThirdData.Size = new System.Drawing.Size(33, 45);
			this.labelThirdData.TabIndex = 0;
			this.labelThirdData.Text = "-";
			// 
			// label46
			// 
			this.label46.AutoSize = true;
			this.label46.Font = new System.Drawing.Font("Arial", 12F);
			this.label46.ForeColor = System.Drawing.Color.White;
			this.label46.Location = new System.Drawing.Point(12, 693);
			this.label46.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label46.Name = "label46";
			this.label46.Size = new System.Drawing.Size(84, 27);
			this.label46.TabIndex = 80;
			this.label46.Text = "第三次";
			// 
			// panelSecondData
			// 
			this.panelSecondData.Controls.Add(this.labelSecondData);
			this.panelSecondData.Location = new System.Drawing.Point(129, 561);
			this.panelSecondData.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panelSecondData.Name = "panelSecondData";
			this.panelSecondData.Size = new System.Drawing.Size(236, 57);
			this.panelSecondData.TabIndex = 76;
			// 
			// labelSecondData
			// 
			this.labelSecondData.AutoSize = true;
			this.labelSecondData.Font = new System.Drawing.Font("Arial", 20F);
			this.labelSecondData.ForeColor = System.Drawing.Color.White;
			this.labelSecondData.Location = new System.Drawing.Point(105, 3);
			this.labelSecondData.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.labelSecondData.Name = "labelSecondData";
			this.labelSecondData.Size = new System.Drawing.Size(33, 45);
			this.labelSecondData.TabIndex = 0;
			this.labelSecondData.Text = "-";
			// 
			// label40
			// 
			this.label40.AutoSize = true;
			this.label40.Font = new System.Drawing.Font("Arial", 12F);
			this.label40.ForeColor = System.Drawing.Color.White;
			this.label40.Location = new System.Drawing.Point(12, 578);
			this.label40.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
			this.label40.Name = "label40";
			this.label40.Size = new System.Drawing.Size(84, 27);
			this.label40.TabIndex = 77;
			this.label40.Text = "第一次";
			// 
			// panel7
			// 
			this.panel7.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.panel7.BackColor = System.Drawing.Color.Transparent;
			this.panel7.Controls.Add(this.button1);
			this.panel7.Controls.Add(this.mySpeedMeter2);
			this.panel7.Controls.Add(this.panel_msgcs);
			this.panel7.Location = new System.Drawing.Point(4, 4);
			this.panel7.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.panel7.Name = "panel7";
			this.panel7.Size = new System.Drawing.Size(1212, 807);
			this.panel7.TabIndex = 11;
			// 
			// button1
			// 
			this.button1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.button1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("button1.BackgroundImage")));
			this.button1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.button1.Font = new System.Drawing.Font("SimHei", 14F, System.Drawing.FontStyle.Bold);
			this.button1.ForeColor = System.Drawing.Color.Blue;
			this.button1.Location = new System.Drawing.Point(598, 436);
			this.button1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(336, 86);
			this.button1.TabIndex = 63;
			this.button1.Text = "确  定";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Visible = false;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// mySpeedMeter2
			// 
			this.mySpeedMeter2.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.mySpeedMeter2.Area1_start = 3.5D;
			this.mySpeedMeter2.Area1_stop = 4D;
			this.mySpeedMeter2.BackColor = System.Drawing.Color.Transparent;
			this.mySpeedMeter2.Background = System.Drawing.Color.FromArgb(90, 90, 90);
			this.mySpeedMeter2.EndAngle = 60D;
			this.mySpeedMeter2.FontSize = 10F;
			this.mySpeedMeter2.Foreground = System.Drawing.Color.White;
			this.mySpeedMeter2.Location = new System.Drawing.Point(320, 28);
			this.mySpeedMeter2.MaxValue = 4D;
			this.mySpeedMeter2.Metervalue = 0D;
			this.mySpeedMeter2.MinValue = 0D;
			this.mySpeedMeter2.Name = "mySpeedMeter2";
			this.mySpeedMeter2.PinColor = System.Drawing.Color.FromArgb(191, 148, 28);
			this.mySpeedMeter2.Precision = 0;
			this.mySpeedMeter2.ScaleMajor = 4;
			this.mySpeedMeter2.ScaleMinor = 10;
			this.mySpeedMeter2.Size = new System.Drawing.Size(882, 926);
			this.mySpeedMeter2.StartAngle = 60D;
			this.mySpeedMeter2.TabIndex = 62;
			this.mySpeedMeter2.Title = "x1000r/min";
			this.mySpeedMeter2.Units = "";
			this.mySpeedMeter2.ValueK = 1000D;
			// 
			// panel_msgcs
			// 
			this.panel_msgcs.Controls.Add(this.label6);
			this.panel_msgcs.Location = new System.Drawing.Point(4, 3);
			this.panel_msgcs.Name = "panel_msgcs";
			this.panel_msgcs.Size = new System.Drawing.Size(333, 68);
			this.panel_msgcs.TabIndex = 61;
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Font = new System.Drawing.Font("SimSun", 20F, System.Drawing.FontStyle.Italic);
			this.label6.ForeColor = System.Drawing.Color.White;
			this.label6.Location = new System.Drawing.Point(48, 10);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(217, 40);
			this.label6.TabIndex = 1;
			this.label6.Text = "滤纸烟度法";
			// 
			// timer_show
			// 
			this.timer_show.Tick += new System.EventHandler(this.timer_show_Tick);
			// 
			// Lz_Btg
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 18F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(80, 80, 80);
			this.ClientSize = new System.Drawing.Size(2002, 1065);
			this.Controls.Add(this.panel9);
			this.Controls.Add(this.panel5);
			this.Controls.Add(this.panel_msg);
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.label_msgcs);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
			this.Name = "Lz_Btg";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "滤纸式烟度法";
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Lz_Btg_FormClosing);
			this.Load += new System.EventHandler(this.Lz_Btg_Load);
			this.panel_msg.ResumeLayout(false);
			this.panel_msg.PerformLayout();
			this.panel1.ResumeLayout(false);
			this.panel_gksj.ResumeLayout(false);
			this.panel_gksj.PerformLayout();
			this.panel_jcff.ResumeLayout(false);
			this.panel_jcff.PerformLayout();
			this.panel_hpzl.ResumeLayout(false);
			this.panel_hpzl.PerformLayout();
			this.panel_cp.ResumeLayout(false);
			this.panel_cp.PerformLayout();
			this.panel5.ResumeLayout(false);
			this.panel5.PerformLayout();
			this.panel4.ResumeLayout(false);
			this.panel4.PerformLayout();
			this.panel_IHP.ResumeLayout(false);
			this.panel_IHP.PerformLayout();
			this.panel9.ResumeLayout(false);
			this.panelRealData.ResumeLayout(false);
			this.panelRealData.PerformLayout();
			this.panelDszs.ResumeLayout(false);
			this.panelDszs.PerformLayout();
			this.panelAverageData.ResumeLayout(false);
			this.panelAverageData.PerformLayout();
			this.panelFourthData.ResumeLayout(false);
			this.panelFourthData.PerformLayout();
			this.panelThirdData.ResumeLayout(false);
			this.panelThirdData.PerformLayout();
			this.panelSecondData.ResumeLayout(false);
			this.panelSecondData.PerformLayout();
			this.panel7.ResumeLayout(false);
			this.panel_msgcs.ResumeLayout(false);
			this.panel_msgcs.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion
	}
}
