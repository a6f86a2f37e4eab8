using System;

namespace carinfor
{
    /// <summary>Settings of the devices and of the test methods, one INI file each in the config folder.</summary>
    public class configIni
    {
        public equipmentConfigInfdata getEquipConfigIni() { return iniData.read<equipmentConfigInfdata>("equipment.ini", "equipment"); }

        public bool writeEquipmentConfig(equipmentConfigInfdata data) { return iniData.write(data, "equipment.ini", "equipment"); }

        public AsmConfigInfdata getAsmConfigIni() { return iniData.read<AsmConfigInfdata>("asm.ini", "asm"); }

        public bool writeAsmConfigIni(AsmConfigInfdata data) { return iniData.write(data, "asm.ini", "asm"); }

        public LugdownConfigInfdata getLugdownConfigIni() { return iniData.read<LugdownConfigInfdata>("lugdown.ini", "lugdown"); }

        public bool writeLugdownConfigIni(LugdownConfigInfdata data) { return iniData.write(data, "lugdown.ini", "lugdown"); }

        public RotateConfigData getRotateConfigIni() { return iniData.read<RotateConfigData>("rotate.ini", "rotate"); }

        public bool writeRotateConfig(RotateConfigData data) { return iniData.write(data, "rotate.ini", "rotate"); }

        public VmasConfigInfdata getVmasConfigIni() { return iniData.read<VmasConfigInfdata>("vmas.ini", "vmas"); }

        public SdsConfigInfdata getSdsConfigIni() { return iniData.read<SdsConfigInfdata>("sds.ini", "sds"); }

        public BtgConfigInfdata getBtgConfigIni() { return iniData.read<BtgConfigInfdata>("btg.ini", "btg"); }

        public bool writeBtgConfigIni(BtgConfigInfdata data) { return iniData.write(data, "btg.ini", "btg"); }

        /// <summary>The remote-control settings of the dynamometer, section [DynConfig] of its dyn.ini.</summary>
        public DynConfigInfdata getDynConfigIni() { return iniData.read<DynConfigInfdata>("dyn.ini", "DynConfig"); }

        public bool writeDynConfigIni(DynConfigInfdata data) { return iniData.write(data, "dyn.ini", "DynConfig"); }

        /// <summary>Correction factors of the ambient instrument.</summary>
        public thaxs getthaxsConfigIni() { return iniData.read<thaxs>("thaxs.ini", "thaxs"); }
    }

    /// <summary>Standards of the analysers' checks: the gas cylinders of the two analysers and the smoke-meter filters (ydj.ini).</summary>
    public class fqyconfigIni
    {
        /// <summary>The gas analyser's cylinders, fqy.ini.</summary>
        public fqyconfigInfdata getfqyConfigIni() { return readGas("fqy.ini"); }

        public bool writefqyconfigInfdata(fqyconfigInfdata data) { return iniData.write(data, "fqy.ini", "fqy"); }

        /// <summary>The NOx analyser's cylinders, noxfxy.ini.</summary>
        public fqyconfigInfdata getNOfxyConfigIni() { return readGas("noxfxy.ini"); }

        public bool writeNOfxyConfigIni(fqyconfigInfdata data) { return iniData.write(data, "noxfxy.ini", "fqy"); }

        /// <summary>The cylinder values and numbers; a *_dq flag is true once its expiry date has passed.</summary>
        private static fqyconfigInfdata readGas(string fileName)
        {
            fqyconfigInfdata data = iniData.read<fqyconfigInfdata>(fileName, "fqy");
            DateTime today = DateTime.Today;
            data.Bq_yxq_zero_dq = data.Bq_yxq_zero.Date < today;
            data.Bq_yxq_low_dq = data.Bq_yxq_low.Date < today;
            data.Bq_yxq_high_dq = data.Bq_yxq_high.Date < today;
            data.Bq_yxq_zhl_dq = data.Bq_yxq_zhl.Date < today;
            data.NO2_yxq_zero_dq = data.NO2_yxq_zero.Date < today;
            data.NO2_yxq_low_dq = data.NO2_yxq_low.Date < today;
            data.NO2_yxq_high_dq = data.NO2_yxq_high.Date < today;
            data.NO2_yxq_zhl_dq = data.NO2_yxq_zhl.Date < today;
            return data;
        }

        public ydjconfigInfdata getYDJConfigIni() { return iniData.read<ydjconfigInfdata>("ydj.ini", "ydj"); }

        public bool writeYDJconfigInfdata(ydjconfigInfdata data) { return iniData.write(data, "ydj.ini", "ydj"); }

        public selfcheckInfdata getSelfcheckConfigIni() { return iniData.read<selfcheckInfdata>("selfcheck.ini", "selfcheck"); }
    }

    /// <summary>Self-check settings; the settings program only creates it.</summary>
    public class selfCheckIni
    {
    }
}
