/*
 * Drives a five-point exhaust gas analyser check. A background loop polls the analyser chosen by
 * equipconfig.Fqyxh and copies each reading into the shared fxy_realdata_* fields; timer1 shows
 * those fields, and the zeroing, leak and gas-check workers sample them. Zeroing and leak check
 * run on their own threads (tl_fq, th_leak), refuse to start while isBusy is set, and clear
 * fq_Status to pause polling while they send their own analyser commands. The zero and low gas
 * checks collect one reading per second into lists, compare the final reading with reference
 * values typed into text boxes and write pass or fail verdicts; the zero check can also run an O2
 * calibration. buttonStop aborts any worker and restores the flags and buttons, and closing the
 * form ends the whole process.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using System.Threading;

using carinfor;
using CSVcontrol;
using Exhaust;

namespace fqyFiveCheck
{
    public partial class fqyFiveCheck : System.Windows.Forms.Form
    {

        /// <summary>
        /// Endless polling loop, run on th_fq from the load handler. While fq_Status is true, each
        /// pass reads one sample from the analyser object that matches the lower-cased model name
        /// and overwrites the fxy_realdata_* fields; other code pauses it by clearing fq_Status. A
        /// pass with a device takes about 0.6 to 0.7 s of sleeps plus the read time, and the
        /// trailing 50 ms sleep keeps the loop from spinning while polling is paused.
        /// </summary>
        public void Fq_Detect()
        {
            while (true)
            {
                if (fq_Status)
                {
                    // The models in this first group share the fla_502 object and take PEF from
                    // the analyser itself. A model that matches no case only sleeps, so the
                    // readings keep their last values.
                    switch (equipconfig.Fqyxh.ToLower())
                    {
                        case "fla_512":
                        case "fla_612":
                        case "nha_509":
                        case "fla_502":
                        case "cdf5000":
                        case "nha_503":
                        case "nha_506":
                        case "mqw_50b":
                        case "mqw_5105z":
                        case "mka_504":
                        case "fasm_5000":
                        case "vgt_100":
                            if (fla_502 != null)
                            {
                                Thread.Sleep(500);
                                Fla502_data fla502_data = fla_502.GetData();
                                Thread.Sleep(100);
                                fxy_realdata_pef = fla_502.Getdata_PEF();
                                Thread.Sleep(100);
                                // Every field below comes from the single GetData snapshot taken
                                // above; only PEF is read by a separate call.
                                fxy_realdata_CO = fla502_data.CO;
                                fxy_realdata_CO2 = fla502_data.CO2;
                                fxy_realdata_O2 = fla502_data.O2;
                                fxy_realdata_HC = fla502_data.HC;
                                fxy_realdata_NO = fla502_data.NO;
                                fxy_realdata_NO2 = fla502_data.NO2;
                                fxy_realdata_wd = fla502_data.HJWD;
                                fxy_realdata_sd = fla502_data.SD;
                                fxy_realdata_dqy = fla502_data.HJYL;
                                fxy_realdata_zs = fla502_data.ZS;
                            }
                            else
                            {
                                // No device object: the loop sleeps so it still paces itself.
                                Thread.Sleep(500);
                            }
                            break;
                            case "mqw_50a":
                            if (fla_502 != null)
                            {
                                Thread.Sleep(500);
                                Fla502_data fla502_data = fla_502.GetData();
                                Thread.Sleep(100);
                                // mqw_50a and mqw_511 read fqyconfigdata.PEF on each pass instead
                                // of asking the analyser for PEF.
                                fxy_realdata_pef = fqyconfigdata.PEF;
                                Thread.Sleep(100);
                                fxy_realdata_CO = fla502_data.CO;
                                fxy_realdata_CO2 = fla502_data.CO2;
                                fxy_realdata_O2 = fla502_data.O2;
                                fxy_realdata_HC = fla502_data.HC;
                                fxy_realdata_NO = fla502_data.NO;
                                fxy_realdata_NO2 = fla502_data.NO2;
                                fxy_realdata_wd = fla502_data.HJWD;
                                fxy_realdata_sd = fla502_data.SD;
                                fxy_realdata_dqy = fla502_data.HJYL;
                                fxy_realdata_zs = fla502_data.ZS;
                            }
                            else
                            {
                                Thread.Sleep(500);
                            }
                            break;
                        case "mqw_511":
                            if (fla_502 != null)
                            {
                                Thread.Sleep(500);
                                Fla502_data fla502_data = fla_502.GetData();
                                Thread.Sleep(100);
                                fxy_realdata_pef = fqyconfigdata.PEF;
                                Thread.Sleep(100);
                                fxy_realdata_CO = fla502_data.CO;
                                fxy_realdata_CO2 = fla502_data.CO2;
                                fxy_realdata_O2 = fla502_data.O2;
                                fxy_realdata_HC = fla502_data.HC;
                                fxy_realdata_NO = fla502_data.NO;
                                fxy_realdata_NO2 = fla502_data.NO2;
                                fxy_realdata_wd = fla502_data.HJWD;
                                fxy_realdata_sd = fla502_data.SD;
                                fxy_realdata_dqy = fla502_data.HJYL;
                                fxy_realdata_zs = fla502_data.ZS;
                            }
                            else
                            {
                                Thread.Sleep(500);
                            }
                            break;
                        case "fla_501":
                            if (fla_501 != null)
                            {
                                Thread.Sleep(500);
                                // fla_501 has its own object and read methods, and its NO2 reading
                                // is held at 0.
                                Fla501_data fla501_data = fla_501.Get_Data();
                                fxy_realdata_pef = fla_501.Getdata_PEF();
                                Thread.Sleep(100);
                                fxy_realdata_CO = fla501_data.CO;
                                fxy_realdata_CO2 = fla501_data.CO2;
                                fxy_realdata_O2 = fla501_data.O2;
                                fxy_realdata_HC = fla501_data.HC;
                                fxy_realdata_NO = fla501_data.NO;
                                fxy_realdata_NO2 = 0;
                                fxy_realdata_wd = fla501_data.HJWD;
                                fxy_realdata_sd = fla501_data.SD;
                                fxy_realdata_dqy = fla501_data.HJYL;
                                fxy_realdata_zs = fla501_data.ZS;
                            }
                            else
                            {
                                Thread.Sleep(500);
                            }
                            break;
                        default:
                            Thread.Sleep(500);
                            break;
                    }
                }
                Thread.Sleep(50);
            }
        }
        #region 加载事件
        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fqyFiveCheck_Load(object sender, EventArgs e)
        {
            // Both initialisers run before the null test below, because the polling thread starts
            // only if one of the analyser objects exists afterwards.
            initEquipment(); //初始化功能1
            initFqy();       //初始化功能2

            if (fla_502 != null || fla_501 != null)
            {
                // th_fq is a foreground thread (the Thread default) running an endless loop, so it
                // would keep the process alive after the form closes; the closing handler ends the
                // process with Environment.Exit.
                Thread th_fq = new Thread(Fq_Detect);
                th_fq.Start();
            }
            // timer1 starts even when no analyser exists; the display then shows whatever the
            // fields hold.
            timer1.Start();       //启动界面刷新定时器
        }


        /// <summary>
        /// 实时数据显示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on the UI thread and only reads the fields Fq_Detect writes. CO, CO2 and O2
            // show two decimals, HC, NO and NO2 whole numbers, and PEF three decimals, so a PEF of
            // 0.5234 shows as 0.523.
            Msg(labelFxy_CO, panelFxy_CO, fxy_realdata_CO.ToString("0.00"), false);
            Msg(labelFxy_CO2, panelFxy_CO2, fxy_realdata_CO2.ToString("0.00"), false);
            Msg(labelFxy_O2, panelFxy_O2, fxy_realdata_O2.ToString("0.00"), false);
            Msg(labelFxy_HC, panelFxy_HC, fxy_realdata_HC.ToString("0"), false);
            Msg(labelFxy_NO, panelFxy_NO, fxy_realdata_NO.ToString("0"), false);
            Msg(labelFxy_NO2, panelFxy_NO2, fxy_realdata_NO2.ToString("0"), false);
            Msg(labelFxy_PEF, panelFxy_PEF, fxy_realdata_pef.ToString("0.000"), false);

            labelDateTime.Text = "当前时间：" + DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
           
        }
        #endregion

        #region 废气仪调零
        /// <summary>
        /// 调零按钮，如果不忙执行调零操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button6_Click(object sender, EventArgs e)
        {
            // isBusy is the guard shared with leak check. The click only starts fqtl on tl_fq,
            // which is kept in a field so buttonStop can abort it.
            if (!isBusy)
            {
                tl_fq = new Thread(fqtl);
                tl_fq.Start();
            }
            else
            {
                MessageBox.Show("系统正忙");
            }
        }

        /// <summary>
        /// 废气仪调零方法
        /// </summary>
        private void fqtl()
        {
            // isBusy is set first and polling is paused so the zero command and status reads do
            // not mix with Fq_Detect's data requests. The 1 s sleep outlasts a polling pass that
            // was already under way.
            isBusy = true;
            int ts = 0;
            fq_Status = false;
            // str starts as the busy text so the status loops below run at least once.
            string str = "调零中";
            Thread.Sleep(1000);
            // The choice is made by UseFqy, not by equipconfig.Fqyxh as in Fq_Detect. A value that
            // matches no case skips zeroing but still restores the flags at the end.
            switch (UseFqy)
            {
                case "fla_502":
                    if (fla_502 != null)
                    {
                        fla_502.Zeroing();
                        ts = 0;
                        Thread.Sleep(1000);
                        // Polls the status about every 0.9 s until it no longer reads 调零中, or for
                        // at most 60 passes, roughly 54 s. The counter shown is the pass count,
                        // displayed as seconds.
                        while (str == "调零中")
                        {
                            str = fla_502.Get_Struct();
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts++;
                            if (ts == 60) break;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                case "cdf5000":
                    if (fla_502 != null)
                    {
                        fla_502.Zeroing();
                        ts = 0;
                        Thread.Sleep(1000);
                        // cdf5000 does not act on the status string. It waits a fixed 41 passes
                        // (ts 0 to 40), about 37 s, and still reads the status on each pass.
                        while (ts <= 40)
                        {
                            str = fla_502.Get_Struct();
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts++;
                            if (ts == 60) break;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                case "nha_503":
                    if (fla_502 != null)
                    {
                        fla_502.Zeroing();
                        ts = 0;
                        Thread.Sleep(1000);
                        // nha_503 re-sends Zeroing on each pass and stops when it returns true or
                        // after 60 passes.
                        while (!fla_502.Zeroing())
                        {
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts++;
                            if (ts == 60) break;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                case "fasm_5000":
                    if (fla_502 != null)
                    {
                        fla_502.Zeroing();
                        ts = 0;
                        Thread.Sleep(1000);
                        while (str == "调零中")
                        {
                            str = fla_502.Get_Struct();
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts++;
                            if (ts == 60) break;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                // These models use the same status polling as fla_502 and fasm_5000.
                case "mqw_50a":
                case "mqw_50b":
                case "mqw_5105z":
                case "mka_504":
                case "vgt_100":
                    if (fla_502 != null)
                    {
                        fla_502.Zeroing();
                        ts = 0;
                        Thread.Sleep(1000);
                        while (str == "调零中")
                        {
                            str = fla_502.Get_Struct();
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts++;
                            if (ts == 60) break;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                case "fla_501":
                    if (fla_501 != null)
                    {
                        // fla_501 has no status query here: SetZero is followed by a fixed
                        // countdown from 30 to 1, about 27 s.
                        fla_501.SetZero();
                        ts = 30;
                        while (ts > 0)
                        {
                            Thread.Sleep(900);
                            Msg(labelTs, panelTs, "废气仪调零中..." + ts.ToString() + "s", false);
                            ts--;
                        }
                        Msg(labelTs, panelTs, "调零成功", false);
                    }
                    else
                    {
                        Msg(labelTs, panelTs, "调零失败,检查仪器状态", false);
                    }
                    break;
                default:
                    break;
            }
            // Polling resumes and isBusy clears only when the method finishes normally; if
            // buttonStop aborts this thread, buttonStop restores both flags itself.
            fq_Status = true;
            isBusy = false;
        }
        #endregion

        /// <summary>
        /// 废气仪放水
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button7_Click(object sender, EventArgs e)
        {
            // These single-command buttons send one command to fla_502 on the UI thread. They do
            // not check isBusy or pause polling, so Fq_Detect keeps reading alongside them.
            fla_502.Blowback();
        }
        /// <summary>
        /// 废气仪抽泵开关
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button8_Click(object sender, EventArgs e)
        {
            fla_502.Pump_Pipeair();
        }
        /// <summary>
        /// 废气仪通检查气
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button9_Click(object sender, EventArgs e)
        {
            fla_502.Open_testGas();
        }
        /// <summary>
        /// 废气仪通标气
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button10_Click(object sender, EventArgs e)
        {
            fla_502.Open_standardGas();
        }
        /// <summary>
        /// 废气仪通零气
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button11_Click(object sender, EventArgs e)
        {
            fla_502.Open_zeroGas();
        }
        /// <summary>
        /// 废气仪停止放水振动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button12_Click(object sender, EventArgs e)
        {
            fla_502.StopBlowback();
        }
        #region 泄漏检查

        /// <summary>
        /// 检漏，如果不忙执行检漏操作
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStart_Click(object sender, EventArgs e)
        {
            // Same isBusy guard as zeroing; th_leak is kept in a field so buttonStop can abort it.
            if (!isBusy)
            {
                th_leak = new Thread(leakcheck_process);
                th_leak.Start();
            }
            else
            {
                MessageBox.Show("系统正忙");
            }
        }

        /// <summary>
        /// 泄漏检查方法
        /// </summary>
        private void leakcheck_process()
        {
            // The flags mirror fqtl, so Fq_Detect stays quiet while the leak status is polled.
            leakstarttime = System.DateTime.Now;
            isBusy = true;
            fq_Status = false;
            bool pd = true;
            Msg(labelTs, panelTs, "开始检漏", false);

            // The leak command goes to fla_502 for every model. For fla_501 and mqw_511 no branch
            // below matches, so nothing more happens and no result text is written.
            fla_502.Leak_check();
            Thread.Sleep(100);
            // fasm_5000 and fla_502 are compared exactly and cdf5000 case-insensitively, so a
            // mixed-case fla_502 falls through to the last branch.
            if (equipconfig.Fqyxh == "fasm_5000")
            {
                int ts = 0;
                int leakresult = 0;
                while (leakresult == 0)
                {
                    // The loop repeats while the answer is 0. Afterwards 1 is shown as no leak, -1
                    // as leak over limit, and any other value as a failed check. There is no pass
                    // limit, so only a non-zero answer or buttonStop ends the loop.
                    leakresult = fla_502.waitSuccessAnswer();
                        Msg(labelTs, panelTs, "检漏中..." + ts.ToString() + "s", false);
                        setControlText(textBoxFxy_jljg, "检漏中..." + ts.ToString() + "s");
                        ts++;
                        Thread.Sleep(900);
                }

                {
                    if (leakresult == 1)
                    {
                        setControlText(textBoxFxy_jljg, "无泄漏");
                        setControlText(LabelFQYJL, "合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                    }
                    else if (leakresult == -1)
                    {
                        setControlText(textBoxFxy_jljg, "泄漏超标");
                        setControlText(LabelFQYJL, "不合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                    }
                    else
                    {
                        setControlText(textBoxFxy_jljg, "泄漏超标");
                        setControlText(LabelFQYJL, "不合格");
                        Msg(labelTs, panelTs, "检漏失败", false);
                        pd = false;
                    }
                }

            }
            else if (equipconfig.Fqyxh == "fla_502")
            {
                int newts = 0;
                bool leakover = false;
                // Polls until the status text equals one of the two result strings. Any other
                // text, an empty one included, counts as still running, and there is no pass
                // limit.
                while (!leakover)
                {
                    string state = fla_502.Get_fla502leckStruct();
                    if (state == "无泄漏")
                    {
                        setControlText(textBoxFxy_jljg, "无泄漏");
                        setControlText(LabelFQYJL, "合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        leakover = true;
                    }
                    else if (state == "泄漏超标")
                    {
                        setControlText(textBoxFxy_jljg, "泄漏超标");
                        setControlText(LabelFQYJL, "不合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        pd = false;
                        leakover = true;
                    }
                    else
                    {
                        setControlText(textBoxFxy_jljg, "检漏中..." + newts.ToString() + "s");
                        Msg(labelTs, panelTs, "检漏中..." + newts.ToString() + "s", false);
                        newts++;
                        Thread.Sleep(900);
                    }

                }
            }
            else if (equipconfig.Fqyxh.ToLower() == "cdf5000")
            {
                int newts = 0;
                bool leakover = false;
                while (!leakover)
                {
                    string state = fla_502.Get_fla502leckStruct();
                    if (state == "无泄漏")
                    {
                        setControlText(textBoxFxy_jljg, "无泄漏");
                        setControlText(LabelFQYJL, "合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        leakover = true;
                    }
                    else if (state == "泄漏超标")
                    {
                        setControlText(textBoxFxy_jljg, "泄漏超标");
                        setControlText(LabelFQYJL, "不合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        pd = false;
                        leakover = true;
                    }
                    else
                    {
                        setControlText(textBoxFxy_jljg, "检漏中..." + newts.ToString() + "s");
                        Msg(labelTs, panelTs, "检漏中..." + newts.ToString() + "s", false);
                        newts++;
                        Thread.Sleep(900);
                    }

                }
            }
            else if (equipconfig.Fqyxh != "fla_501" && equipconfig.Fqyxh != "mqw_511") //fla_501、mqw_511不走这个
            {
                int newts = 0;
                bool leakover = false;
                while (!leakover)
                {
                    // Same loop as the two above, but reading Get_leakTestStruct.
                    string state = fla_502.Get_leakTestStruct();
                    if (state == "无泄漏")
                    {
                        setControlText(textBoxFxy_jljg, "无泄漏");
                        setControlText(LabelFQYJL, "合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        leakover = true;
                    }
                    else if (state == "泄漏超标")
                    {
                        setControlText(textBoxFxy_jljg, "泄漏超标");
                        setControlText(LabelFQYJL, "不合格");
                        Msg(labelTs, panelTs, "检漏完毕", false);
                        pd = false;
                        leakover = true;
                    }
                    else
                    {
                        setControlText(textBoxFxy_jljg, "检漏中..." + newts.ToString() + "s");
                        Msg(labelTs, panelTs, "检漏中..." + newts.ToString() + "s", false);
                        newts++;
                        Thread.Sleep(900);
                    }

                }
            }
            // These lines run for every branch, including the models that received no result.
            hassaved_leak = false;
            isBusy = false;
            fq_Status = true;
        }
        #endregion
        #region 暂停停止
        /// <summary>
        /// 暂停停止
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonStop_Click(object sender, EventArgs e)
        {
            // Thread.Abort raises ThreadAbortException inside the worker, so that worker's own
            // closing lines (isBusy = false, fq_Status = true, button re-enabling) never run. This
            // handler therefore restores all of them itself after aborting every worker thread,
            // and stops the analyser's gas as a finished step does.
            if (th_zero != null)
            {
                // Abort is called only on a worker that is still running; a worker field that was
                // never assigned is still null.
                if (th_zero.IsAlive)
                {
                    th_zero.Abort();
                }
            }
            if (th_low != null)
            {
                if (th_low.IsAlive)
                {
                    th_low.Abort();
                }
            }
            if (th_midlow != null)
            {
                if (th_midlow.IsAlive)
                {
                    th_midlow.Abort();
                }
            }
            if (th_midhigh != null)
            {
                if (th_midhigh.IsAlive)
                {
                    th_midhigh.Abort();
                }
            }
            if (th_high != null)
            {
                if (th_high.IsAlive)
                {
                    th_high.Abort();
                }
            }
            if (tl_fq != null)
            {
                if (tl_fq.IsAlive)
                {
                    tl_fq.Abort();
                }
            }
            if (th_leak != null)
            {
                if (th_leak.IsAlive)
                {
                    th_leak.Abort();
                }
            }
            if (th_singlecheck != null)
            {
                if (th_singlecheck.IsAlive)
                {
                    th_singlecheck.Abort();
                }
            }


            // Guarded here, unlike the single-command buttons, so Stop works even when no fla_502
            // object exists.
            if (fla_502 != null) fla_502.StopBlowback();
            setControlVisible(buttonlowcali, false);
            setControlVisible(buttonmidlowcali, false);
            setControlVisible(buttonmidhighcali, false);
            setControlVisible(buttonhighcali, false);
            setControlEnable(buttonTest, true);
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonMidLow, true);
            isBusy = false;
            fq_Status = true;
        }

        /// <summary>
        /// Tells whether every given reference box holds a number. If one does not, the running
        /// check ends here: the gas is stopped, the buttons are enabled again and no verdict is
        /// written.
        /// </summary>
        private bool standardsValid(params TextBox[] boxes)
        {
            double value;
            foreach (TextBox box in boxes)
            {
                // TryParse uses the current culture, the same rules as the double.Parse calls the
                // callers make next, so unchanged text that passes here also parses there. The
                // check stops at the first bad box and does not touch fq_Status.
                if (!double.TryParse(box.Text, out value))
                {
                    fla_502.StopBlowback();
                    Msg(labelTs, panelTs, "标准值无效", true);
                    setControlEnable(buttonTest, true);
                    setControlEnable(buttonStart, true);
                    setControlEnable(buttonZero, true);
                    setControlEnable(buttonHigh, true);
                    setControlEnable(buttonLow, true);
                    setControlEnable(buttonMidHigh, true);
                    setControlEnable(buttonMidLow, true);
                    isBusy = false;
                    return false;
                }
            }
            return true;
        }
        #endregion

        /// <summary>
        /// 退出程序
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonQuit_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing below, and that handler decides whether the process exits.
            Close();
        }
        #region 窗体关闭
        /// <summary>
        /// 窗体Closing事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void fqyFiveCheck_FormClosing(object sender, FormClosingEventArgs e)
        {
            // With ManualSaveData on, only a plain confirmation is asked. Otherwise an empty
            // string from saveData() brings up the "unfinished check" prompt before exiting;
            // with any other result the process ends once the results are saved.
            if (equipconfig.ManualSaveData)
            {
                if (MessageBox.Show("确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // Environment.Exit also ends the endless polling thread and any worker that is
                    // still running.
                    Environment.Exit(0);
                }
                else
                {
                    // Cancelling keeps the form open and undoes nothing else.
                    e.Cancel = true;
                }
            }
            else
            {
                // In this branch saveData is called on every close, before any prompt appears.
                if (saveData() == "")
                {
                    if (MessageBox.Show("未完成五点检查，确认退出？", "系统提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                    {
                        Environment.Exit(0);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    Environment.Exit(0);
                }
            }
        }

       
        #endregion
        #region 零点检查
        private void zero_process()
        {
            // The nine zero-check lists are cleared so each run holds only its own samples. The
            // lists stay parallel, with one entry per sample in each.
            Z_fqy_HC_list.Clear();
            Z_fqy_CO_list.Clear();
            Z_fqy_CO2_list.Clear();
            Z_fqy_O2_list.Clear();
            Z_fqy_NO_list.Clear();
            Z_fqy_NO2_list.Clear();
            Z_fqy_pef_list.Clear();
            Z_fqy_Time_list.Clear();
            Z_fqy_Status_list.Clear();
            zerostarttime = System.DateTime.Now;
            Msg(labelItem, panelItem, "零点检查", false);
            isCali = false;
            setControlVisible(buttonO2_cali, false);
            // fla_501 uses openbang for this step; every other model gets Open_zeroGas on fla_502.
            if (UseFqy == "fla_501")
            {
                fla_501.openbang();
            }
            else
            {
                fla_502.Open_zeroGas();
            }

            // i runs from 60 down to 0, giving 61 samples about one second apart, each copied from
            // the live fields. With the extra sample after the loop, each list holds 62 entries.
            for (int i = 60; i >= 0; i--)
            {
                Z_fqy_HC_list.Add(fxy_realdata_HC);
                Z_fqy_CO_list.Add(fxy_realdata_CO);
                Z_fqy_CO2_list.Add(fxy_realdata_CO2);
                Z_fqy_O2_list.Add(fxy_realdata_O2);
                Z_fqy_NO_list.Add(fxy_realdata_NO);
                Z_fqy_NO2_list.Add(fxy_realdata_NO2);
                Z_fqy_pef_list.Add(fxy_realdata_pef);
                Z_fqy_Time_list.Add(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                Z_fqy_Status_list.Add("通零气中");
                Msg(labelTs, panelTs, "开始通入零气，等待数据稳定 " + i.ToString(), false);
                Thread.Sleep(1000);
            }
            Z_fqy_HC_list.Add(fxy_realdata_HC);
            Z_fqy_CO_list.Add(fxy_realdata_CO);
            Z_fqy_CO2_list.Add(fxy_realdata_CO2);
            Z_fqy_O2_list.Add(fxy_realdata_O2);
            Z_fqy_NO_list.Add(fxy_realdata_NO);
            Z_fqy_NO2_list.Add(fxy_realdata_NO2);
            Z_fqy_pef_list.Add(fxy_realdata_pef);
            Z_fqy_Time_list.Add(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            Z_fqy_Status_list.Add("通零气完毕");

            // The first verdict uses the O2 reading at the end of the wait, rounded to two
            // decimals.
            double scz = Math.Round(fxy_realdata_O2, 2);
            // Empty or non-numeric text ends the check in standardsValid. A reference of 0 makes
            // wcbfb infinite or NaN, and then only the 0.101 absolute limit can pass.
            if (!standardsValid(textBoxO2_bzz)) return;
            double bzz = double.Parse(textBoxO2_bzz.Text);
            double wc = scz - bzz;
            // Relative error in percent, to one decimal. Example: reference 20.90 and reading
            // 21.30 give wc 0.40 and wcbfb round(40 / 20.9) = 1.9.
            double wcbfb = Math.Round(wc * 100 / bzz, 1);
            setControlText(textBoxO2_clz, scz.ToString("0.00"));
            setControlText(textBoxO2_wc, wcbfb.ToString("0.0") + "%," + wc.ToString("0.00"));

            bool pd = true;
            // Under 稳态工况 the relative limit is 5%, otherwise 1.5%; in both cases 0.1 absolute also
            // passes. The extra .01 and .001 let a value on the limit pass. In the example above,
            // 1.9% passes under 稳态工况 but fails otherwise, because 0.40 is also over 0.101.
            if (equipconfig.TestStandard == "稳态工况")
            {
                pd = Math.Abs(wcbfb) <= 5.01 || Math.Abs(wc) <= 0.101;
            }
            else
            {
                pd = Math.Abs(wcbfb) <= 1.51 || Math.Abs(wc) <= 0.101;
            }

            if (pd) setControlText(textBoxO2pd, "合格");
            else setControlText(textBoxO2pd, "不合格");

            //开始标零仪器
            if (!pd)
            {
                // A 31-second window (30 down to 0) with buttonO2_cali shown. It ends early once
                // isCali becomes true; if it never does, no calibration runs and the check goes on
                // to the second evaluation.
                for (int i = 30; i >= 0; i--)
                {
                    setControlVisible(buttonO2_cali, true);
                    Msg(labelTs, panelTs, "数值" + scz.ToString() + "不在规定中差范围内，请进行调整 " + i.ToString(), false);
                    Thread.Sleep(1000);
                    if (isCali) break;
                }
                if (isCali)
                {

                    #region 调用废气仪标定操作
                    // For these three models the O2 reference is passed to Set_standardGas as the
                    // fourth argument, with all other gases 0. Demarcate is then polled every 100
                    // ms while it returns 标定中 or 仪器通讯失败, with no pass limit.
                    if (UseFqy == "fla_502" || UseFqy == "cdf5000" || UseFqy == "nha_503")
                    {
                        // Polling stops during the calibration exchange and resumes only after
                        // zero gas has been reopened.
                        fq_Status = false;
                        fla_502.Set_standardGas(0, 0, 0, bzz, 0, 0);
                        Msg(labelTs, panelTs, "开始标定氧气", false);
                        string result = fla_502.Demarcate();
                        Thread.Sleep(100);
                        while (true)
                        {
                            Thread.Sleep(100);
                            result = fla_502.Demarcate();
                            if (result == "标定中" || result == "仪器通讯失败")
                            {
                                Msg(labelTs, panelTs, "正在标定", false);
                            }
                            else
                            {
                                break;
                            }
                        }
                        Msg(labelTs, panelTs, "标定完成", false);
                        fla_502.Open_zeroGas();
                        Thread.Sleep(1000);
                        fq_Status = true;
                        // Allows 31 s for the readings to settle on zero gas before the second
                        // evaluation.
                        for (int i = 30; i >= 0; i--)
                        {
                            Msg(labelTs, panelTs, "标定完成等待数据稳定 " + i.ToString(), false);
                            Thread.Sleep(1000);
                        }
                    }
                    else if (UseFqy == "fasm_5000" || UseFqy == "mqw_50a" || UseFqy == "mqw_50b" || UseFqy == "mqw_5105z" || UseFqy == "mka_504" || UseFqy == "vgt_100")
                    {
                        fq_Status = false;
                        Thread.Sleep(500);
                        // For these models Set_standardGas reports success or failure itself, and
                        // no Demarcate polling is done. The 31 s settling wait follows either way.
                        if (fla_502.Set_standardGas(0, 0, 0, bzz, 0, 0))
                            Msg(labelTs, panelTs, "标定成功", true);
                        else
                            Msg(labelTs, panelTs, "标定失败", true);
                        fq_Status = true;
                        Thread.Sleep(500);
                        for (int i = 30; i >= 0; i--)
                        {
                            Msg(labelTs, panelTs, "标定完成等待数据稳定 " + i.ToString(), false);
                            Thread.Sleep(1000);
                        }
                    }
                    else
                    {
                        // Any other model, fla_501 among them, gets only a message; the second
                        // evaluation still runs.
                        Msg(labelTs, panelTs, "该型号无法进行标定", true);
                    }
                    #endregion
                }
            }

            // The second evaluation reads O2 again, this time without rounding, so the verdict
            // reflects any calibration; when none ran, it simply re-reads the live value. The
            // value shown uses the default format and may carry more decimals than the first.
            scz = fxy_realdata_O2;
            if (!standardsValid(textBoxO2_bzz)) return;
            bzz = double.Parse(textBoxO2_bzz.Text);
            wc = scz - bzz;
            wcbfb = Math.Round(wc * 100 / bzz, 1);
            // The gas is stopped, and the second verdict overwrites the first in textBoxO2pd.
            fla_502.StopBlowback();
            setControlText(textBoxO2_clz, scz.ToString());
            setControlText(textBoxO2_wc, wcbfb.ToString("0.0") + "%," + wc.ToString("0.00"));

            pd = true;
            if (equipconfig.TestStandard == "稳态工况")
            {
                pd = Math.Abs(wcbfb) <= 5.01 || Math.Abs(wc) <= 0.101;
            }
            else
            {
                pd = Math.Abs(wcbfb) <= 1.51 || Math.Abs(wc) <= 0.101;
            }

            if (pd) setControlText(textBoxO2pd, "合格");
            else setControlText(textBoxO2pd, "不合格");

            Msg(labelTs, panelTs, "零点检查完毕", true);
            setControlEnable(buttonTest, true);
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonMidLow, true);
            Msg(labelZero, panelZero, "零气：完毕", false);
            // Only isBusy is cleared here. fq_Status is changed only inside the calibration
            // branch, which restores it there.
            isBusy = false;
        }
        #endregion
        #region 单个点检查
        private void single_process()
        {
            // Runs the five checks one after another on this same thread; each MessageBox is modal
            // and blocks until acknowledged. A check that returns early on an invalid reference
            // does not stop the sequence, and zero_process and low_process each re-enable the
            // buttons and clear isBusy even though later checks follow.
            MessageBox.Show("即将开始零气检查");
            zero_process();
            MessageBox.Show("即将开始低气检查");
            low_process();
            MessageBox.Show("即将开始中低气检查");
            midlow_process();
            MessageBox.Show("即将开始中高气检查");
            midhigh_process();
            MessageBox.Show("即将开始高气检查");
            high_process();
        }
        #endregion
        #region 低气检查

        private void low_process()
        {
            // Clears the low-gas lists. The layout is the same as in the zero check: 62 entries
            // per list when the wait runs its full length.
            L_fqy_HC_list.Clear();
            L_fqy_CO_list.Clear();
            L_fqy_CO2_list.Clear();
            L_fqy_O2_list.Clear();
            L_fqy_NO_list.Clear();
            L_fqy_NO2_list.Clear();
            L_fqy_pef_list.Clear();
            L_fqy_Time_list.Clear();
            L_fqy_Status_list.Clear();
            lowstarttime = System.DateTime.Now;
            Msg(labelItem, panelItem, "低气检查", false);
            isCali = false;
            setControlVisible(buttonlowcali, false);
            // fla_501 uses openbang here too; every other model gets Open_testGas.
            if (UseFqy == "fla_501")
            {
                fla_501.openbang();
            }
            else
            {
                fla_502.Open_testGas();
            }
            for (int i = 60; i >= 0; i--)
            {
                L_fqy_HC_list.Add(fxy_realdata_HC);
                L_fqy_CO_list.Add(fxy_realdata_CO);
                L_fqy_CO2_list.Add(fxy_realdata_CO2);
                L_fqy_O2_list.Add(fxy_realdata_O2);
                L_fqy_NO_list.Add(fxy_realdata_NO);
                L_fqy_NO2_list.Add(fxy_realdata_NO2);
                L_fqy_pef_list.Add(fxy_realdata_pef);
                L_fqy_Time_list.Add(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
                L_fqy_Status_list.Add("通低标气中");
                // buttonlowcali appears from i = 39, the 22nd pass, about 21 s in. Setting isCali
                // ends the wait at once, before that pass's sleep; here it only shortens the wait,
                // because this method runs no calibration.
                if (i < 40) setControlVisible(buttonlowcali, true);
                Msg(labelTs, panelTs, "开始通入检查气，等待数据稳定 " + i.ToString(), false);
                if (isCali)
                {
                    break;
                }
                Thread.Sleep(1000);
            }
            // The button is hidden again and one final sample closes the lists; the lists are
            // shorter when the wait was cut short.
            setControlVisible(buttonlowcali, false);
            L_fqy_HC_list.Add(fxy_realdata_HC);
            L_fqy_CO_list.Add(fxy_realdata_CO);
            L_fqy_CO2_list.Add(fxy_realdata_CO2);
            L_fqy_O2_list.Add(fxy_realdata_O2);
            L_fqy_NO_list.Add(fxy_realdata_NO);
            L_fqy_NO2_list.Add(fxy_realdata_NO2);
            L_fqy_pef_list.Add(fxy_realdata_pef);
            L_fqy_Time_list.Add(System.DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss"));
            L_fqy_Status_list.Add("通低标气完毕");

            // The verdicts use the readings taken after the wait, and the NO reading is compared
            // with the NO reference box. The live PEF is written into tbxpef_l_bzz for display.
            double hc_scz = fxy_realdata_HC;
            double co_scz = fxy_realdata_CO;
            double co2_scz = fxy_realdata_CO2;
            double nox_scz = fxy_realdata_NO;
            double no2_scz = fxy_realdata_NO2;
            double PEFS = fxy_realdata_pef;
            setControlText(tbxHC_l_scz, hc_scz.ToString("0"));
            setControlText(tbxCO_l_scz, co_scz.ToString("0.00"));
            setControlText(tbxCO2_l_scz, co2_scz.ToString("0.00"));
            setControlText(tbxNO_l_scz, nox_scz.ToString("0"));
            setControlText(tbxNO2_l_scz, no2_scz.ToString("0"));
            setControlText(tbxpef_l_bzz, PEFS.ToString("0.000"));

            // An invalid box ends the check before any verdict is written; the reading boxes above
            // are already filled.
            if (!standardsValid(tbxC3H8_l_bzz, tbxCO_l_bzz, tbxCO2_l_bzz, tbxNO_l_bzz, tbxNO2_l_bzz)) return;
            double hc_bzz = double.Parse(tbxC3H8_l_bzz.Text);
            // The HC reference is the propane value times PEF, rounded to a whole number. Example:
            // C3H8 200 and PEF 0.520 give 104. Math.Round rounds halves to even, so 104.5 would
            // become 104.
            double HC_BZZS = Math.Round(hc_bzz * PEFS, 0);
            setControlText(tbxHC_l_bzz, HC_BZZS.ToString("0"));

            double co_bzz = double.Parse(tbxCO_l_bzz.Text);
            double co2_bzz = double.Parse(tbxCO2_l_bzz.Text);
            double nox_bzz = double.Parse(tbxNO_l_bzz.Text);
            double no2_bzz = double.Parse(tbxNO2_l_bzz.Text);

            double hc_wc = hc_scz - HC_BZZS;
            // For each gas: absolute error, then relative error in percent to one decimal. A zero
            // reference makes the percentage infinite or NaN, which fails its test, so only the
            // absolute limit can pass; NO2 is handled below.
            double hc_wcbfb = Math.Round(hc_wc * 100 / HC_BZZS, 1);
            double co_wc = co_scz - co_bzz;
            double co_wcbfb = Math.Round(co_wc * 100 / co_bzz, 1);
            double co2_wc = co2_scz - co2_bzz;
            double co2_wcbfb = Math.Round(co2_wc * 100 / co2_bzz, 1);
            double nox_wc = nox_scz - nox_bzz;
            double nox_wcbfb = Math.Round(nox_wc * 100 / nox_bzz, 1);
            double no2_wc = no2_scz - no2_bzz;
            double no2_wcbfb = Math.Round(no2_wc * 100 / no2_bzz, 1);

            // A zero NO2 reference forces both errors to 0, so NO2 passes and shows 0.0%,0.
            if (no2_bzz == 0)
            {
                no2_wc = 0;
                no2_wcbfb = 0;
            }

            setControlText(tbxHC_l_wc, hc_wcbfb.ToString("0.0") + "%," + hc_wc.ToString("0"));
            setControlText(tbxCO_l_wc, co_wcbfb.ToString("0.0") + "%," + co_wc.ToString("0.00"));
            setControlText(tbxCO2_l_wc, co2_wcbfb.ToString("0.0") + "%," + co2_wc.ToString("0.00"));
            setControlText(tbxNO_l_wc, nox_wcbfb.ToString("0.0") + "%," + nox_wc.ToString("0"));
            setControlText(tbxNO2_l_wc, no2_wcbfb.ToString("0.0") + "%," + no2_wc.ToString("0"));

            // Each gas passes on either limit: HC 4 absolute or 3%, CO 0.02 or 3%, CO2 0.3 or 3%,
            // NO and NO2 25 or 4%. Example: HC reference 104 and reading 101 give -3 and -2.9%,
            // which passes on both limits.
            bool HCPD = Math.Abs(hc_wc) <= 4.001 || Math.Abs(hc_wcbfb) <= 3.01;
            bool COPD = Math.Abs(co_wc) <= 0.021 || Math.Abs(co_wcbfb) <= 3.01;
            bool CO2PD = Math.Abs(co2_wc) <= 0.301 || Math.Abs(co2_wcbfb) <= 3.01;
            bool NOXPD = Math.Abs(nox_wc) <= 25.001 || Math.Abs(nox_wcbfb) <= 4.01;
            bool NO2PD = Math.Abs(no2_wc) <= 25.001 || Math.Abs(no2_wcbfb) <= 4.01;

            if (HCPD) setControlText(tbxHC_l_pd, "合格"); else setControlText(tbxHC_l_pd, "不合格");
            if (COPD) setControlText(tbxCO_l_pd, "合格"); else setControlText(tbxCO_l_pd, "不合格");
            if (CO2PD) setControlText(tbxCO2_l_pd, "合格"); else setControlText(tbxCO2_l_pd, "不合格");
            if (NOXPD) setControlText(tbxNO_l_pd, "合格"); else setControlText(tbxNO_l_pd, "不合格");
            if (NO2PD) setControlText(tbxNO2_l_pd, "合格"); else setControlText(tbxNO2_l_pd, "不合格");

            // The gas is stopped and the buttons are enabled again, and hassaved_low is reset on
            // every run that reaches this point.
            fla_502.StopBlowback();
            Msg(labelTs, panelTs, "低气查完毕", true);
            setControlEnable(buttonTest, true);
            setControlEnable(buttonStart, true);
            setControlEnable(buttonZero, true);
            setControlEnable(buttonHigh, true);
            setControlEnable(buttonLow, true);
            setControlEnable(buttonMidHigh, true);
            setControlEnable(buttonMidLow, true);
            Msg(labelLow, panelLow, "低气：完毕", false);
            hassaved_low = false;
            isBusy = false;
        }
        #endregion

    }
}
