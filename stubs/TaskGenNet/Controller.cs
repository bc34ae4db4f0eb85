// Stand-in for the device maker's TaskGenNet SDK and the handheld data collector it drives over a
// serial port. Neither can be had here, so this simulates one device on the port "COM1" and keeps
// its settings, clock offset and databases in memory. Only the members frmMain calls are written.
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Text;
using System.Threading;

namespace TaskGenNet
{
    public class Controller : IDisposable
    {
        public enum eBuzzerVolume { Quiet, Low, Medium, Loud }
        public enum eDateModeSetting { MMDDYY, DDMMYY, MMDDYYYY, DDMMYYYY }

        public delegate void PDXRecvEventHandler(string PDX, bool Header);
        public delegate void PDXRecvCompleted(bool Result);
        public delegate void FreeTaskProgress(int Max, int Value, bool End, int result);
        public delegate void ProceTaskProgress(int Max, int Value, bool End, bool Result, string Msg);

        public event PDXRecvEventHandler PDXEvent;
        public event PDXRecvCompleted PDXCompleted;
        public event FreeTaskProgress FreeTaskEvent;
        public event ProceTaskProgress ProceTaskEvent;

        public class uDBInfo
        {
            public string DBName;
            public int Fields;
            public int Records;
        }

        public struct uDeviceInfo
        {
            public string DeviceName;
            public string DeviceModel;
            public string UnitID;
            public int RamSize;
            public int SizeofFreeRam;
            public double MainBattery;
            public double BackBattery;
            public bool BackLight;
            public bool PowerUpScan;
            public eBuzzerVolume BuzzerVolume;
            public byte AutoPowerOff;
            public eDateModeSetting DateModeSetting;
            public List<uDBInfo> DB;
        }

        public struct uEAN { public bool ReadEAN8Enable, ReadEAN13Enable, ReadEANwith2DigitAddOn, ReadEANwith5DigitAddOn, SendEAN8CheckDigit, SendEAN13CheckDigit; }
        public struct uUPC { public bool ReadUPCAEnable, ReadUPCEEnable, ReadUPCwith2DigitAddOn, ReadUPCwith5DigitAddOn, SendUPCALeading0, SendUPCACheckDigit, SendUPCELeading0, SendUPCECheckDigit; }
        public struct uUE { public bool UPCEtoUPCAEnable, ISBN_ISSNConversion, IATACodeEnable; }
        public struct uCODE39 { public bool ReadCode39Enable, SendStartStopChar, SendCheckDigit, CheckDigitVerificationEnable, DisableFullCode39, ITPR_TransmitAChar, ITPRConversion, ConcatenationEnable; }
        public struct uCODABAR { public bool ReadCodabarEnable, SendStartStopChar, SendCheckDigit, CheckDigitVerificationEnable; public byte STSP; }
        public struct uITF25 { public bool ReadITF2Of5Enable, SendCheckDigit, CheckDigitVerificationEnable; public byte ITF25Min, ITF25Max; }
        public struct uCODE93 { public bool ReadCode93Enable, SendStartStopChar, SendCheckDigit, CheckDigitVerificationEnable, DisableFullCode93; }
        public struct uCODE128 { public bool ReadCode128Enable, SendCheckDigit, FNC2Enable, CheckDigitEnable; }
        public struct uCPC25 { public bool ReadCPC2of5Enable, SendCheckDigit, CheckDigitVerificationEnable; public byte CPC25Min, CPC25Max; }

        public struct uBarcodeInfo
        {
            public uEAN EAN;
            public uUPC UPC;
            public uUE UE;
            public uCODE39 CODE39;
            public uCODABAR CODABAR;
            public uITF25 ITF25;
            public uCODE93 CODE93;
            public uCODE128 CODE128;
            public uCPC25 CPC25;
        }

        private class Database
        {
            public string Name;
            public List<string> FieldNames = new List<string>();
            public List<string> Cells = new List<string>();
        }

        private static readonly string[] Ports = { "COM1" };
        private readonly object m_Lock = new object();
        private int m_Port = -1;
        private uDeviceInfo m_Info;
        private uBarcodeInfo m_Barcode;
        private string m_Preamble = "";
        private string m_Postamble = "";
        private TimeSpan m_ClockOffset = TimeSpan.Zero;
        private List<Database> m_DB = new List<Database>();
        private volatile bool m_StopPDX;

        public Controller()
        {
            m_Info.DeviceName = "Z-1070 Simulated";
            m_Info.DeviceModel = "SIM 1.00";
            m_Info.UnitID = "001";
            m_Info.RamSize = 512;
            m_Info.MainBattery = 3.0;
            m_Info.BackBattery = 3.0;
            m_Barcode.CODABAR.STSP = 6;
            m_Barcode.ITF25.ITF25Min = 4;
            m_Barcode.ITF25.ITF25Max = 64;
            m_Barcode.CPC25.CPC25Min = 4;
            m_Barcode.CPC25.CPC25Max = 64;
        }

        public void Dispose()
        {
            m_StopPDX = true;
        }

        private bool PortOpen
        {
            get { return m_Port >= 0 && m_Port < Ports.Length; }
        }

        public void GetSerialPortNames(ref List<string> names)
        {
            names.Clear();
            names.AddRange(Ports);
        }

        public void SerialPortSetting(int port, int baudrate, Parity parity, int dataBits, StopBits stopBits)
        {
            m_Port = port;
        }

        private int Store(Action set)
        {
            if (!PortOpen) return -1;
            lock (m_Lock) set();
            return 0;
        }

        public int SetBuzzerVolume(eBuzzerVolume volume) { return Store(() => m_Info.BuzzerVolume = volume); }
        public int SetAutoPowerOff(byte value) { return Store(() => m_Info.AutoPowerOff = value); }
        public int SetPowerUpScan(bool value) { return Store(() => m_Info.PowerUpScan = value); }
        public int SetDateDisplayFormat(eDateModeSetting mode) { return Store(() => m_Info.DateModeSetting = mode); }
        public int SetLCDBackLight(bool value) { return Store(() => m_Info.BackLight = value); }
        public int SetBarcodeInfo(uBarcodeInfo info) { return Store(() => m_Barcode = info); }
        public int SetDeviceDT(DateTime dt) { return Store(() => m_ClockOffset = dt - DateTime.Now); }

        public int SetPrePostamble(string preamble, string postamble)
        {
            return Store(() => { m_Preamble = preamble; m_Postamble = postamble; });
        }

        public int GetDeviceDT(ref DateTime dt)
        {
            if (!PortOpen) return -1;
            dt = DateTime.Now + m_ClockOffset;
            return 0;
        }

        public int GetDeviceInfo(ref uDeviceInfo info)
        {
            if (!PortOpen) return -1;
            lock (m_Lock)
            {
                info = m_Info;
                info.DB = new List<uDBInfo>();
                int used = 0;
                foreach (Database db in m_DB)
                {
                    int fields = db.FieldNames.Count;
                    info.DB.Add(new uDBInfo { DBName = db.Name, Fields = fields, Records = fields == 0 ? 0 : db.Cells.Count / fields });
                    foreach (string cell in db.Cells) used += cell.Length;
                }
                info.SizeofFreeRam = Math.Max(0, info.RamSize - used / 1024);
            }
            return 0;
        }

        public int GetBarcodeInfo(ref uBarcodeInfo info)
        {
            if (!PortOpen) return -1;
            lock (m_Lock) info = m_Barcode;
            return 0;
        }

        public int GetPrePostamble(ref string preamble, ref string postamble)
        {
            if (!PortOpen) return -1;
            lock (m_Lock)
            {
                preamble = m_Preamble;
                postamble = m_Postamble;
            }
            return 0;
        }

        private static List<string> ReadLines(string path)
        {
            List<string> lines = new List<string>();
            using (StreamReader reader = new StreamReader(path, Encoding.Default, true))
            {
                string line;
                while ((line = reader.ReadLine()) != null) lines.Add(line);
            }
            return lines;
        }

        private static void Start(ThreadStart work)
        {
            Thread thread = new Thread(work);
            thread.IsBackground = true;
            thread.Start();
        }

        public void DownloadTSF(string path)
        {
            Start(() =>
            {
                FreeTaskProgress handler = FreeTaskEvent;
                if (handler == null) return;
                if (!PortOpen) { handler(0, 0, true, -1); return; }
                if (!File.Exists(path)) { handler(0, 0, true, -2); return; }
                Database db = new Database();
                db.Name = Path.GetFileNameWithoutExtension(path.Replace('\\', '/'));
                foreach (string line in ReadLines(path))
                    if (line.Trim().Length > 0) db.FieldNames.Add(line.PadRight(8).Substring(0, 8).Trim());
                if (db.FieldNames.Count == 0) { handler(0, 0, true, -3); return; }
                for (int i = 1; i <= db.FieldNames.Count; i++)
                    handler(db.FieldNames.Count, i, false, 0);
                lock (m_Lock) m_DB = new List<Database> { db };
                handler(db.FieldNames.Count, db.FieldNames.Count, true, 0);
            });
        }

        public int DownloadTSL(string path, bool deviceHasData)
        {
            if (!PortOpen) return -1;
            if (!File.Exists(path)) return -2;
            Start(() =>
            {
                ProceTaskProgress handler = ProceTaskEvent ?? delegate { };
                List<string> lines;
                try { lines = ReadLines(path); }
                catch (IOException) { handler(1, 0, true, false, "Read link file fail"); return; }
                List<Database> dbs = new List<Database>();
                for (int i = 0; i < lines.Count; i++)
                {
                    handler(lines.Count, i, false, true, "Downloading " + (i + 1) + "/" + lines.Count);
                    if (lines[i] == "###FORMFILE" && i + 1 < lines.Count)
                    {
                        Database db = new Database();
                        string head = lines[++i].PadRight(11);
                        db.Name = head.Substring(0, 8).Trim();
                        int fields = int.Parse(head.Substring(9, 2));
                        for (int k = 0; k < fields && i + 1 < lines.Count; k++)
                            db.FieldNames.Add(lines[++i].PadRight(8).Substring(0, 8).Trim());
                        dbs.Add(db);
                    }
                    else if (lines[i] == "###TBLFILE" && i + 2 < lines.Count)
                    {
                        Database db = dbs[int.Parse(lines[++i].Trim()) - 1];
                        string[] size = lines[++i].Trim().Split(' ');
                        int cells = int.Parse(size[0]) * int.Parse(size[1]);
                        for (int k = 0; k < cells && i + 1 < lines.Count; k++)
                            db.Cells.Add(lines[++i]);
                    }
                }
                lock (m_Lock) m_DB = dbs;
                handler(lines.Count, lines.Count, true, true, "Download completed");
            });
            return 0;
        }

        public int GetPDX(int formIndex)
        {
            Database db;
            lock (m_Lock)
            {
                if (!PortOpen || formIndex < 0 || formIndex >= m_DB.Count) return -1;
                db = m_DB[formIndex];
            }
            m_StopPDX = false;
            Start(() =>
            {
                PDXRecvEventHandler data = PDXEvent ?? delegate { };
                data(string.Join(",", db.FieldNames.ToArray()), true);
                foreach (string cell in db.Cells.ToArray())
                {
                    if (m_StopPDX) break;
                    data(cell, false);
                }
                PDXRecvCompleted done = PDXCompleted;
                if (done != null) done(!m_StopPDX);
            });
            return 0;
        }

        public void StopReceivePDX()
        {
            m_StopPDX = true;
        }
    }
}
