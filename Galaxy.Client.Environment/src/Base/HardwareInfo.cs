/*
 * Reads hardware identifiers through WMI queries, all of them once in the constructor, and exposes
 * the cached strings through read-only properties. Each query walks the returned rows and keeps
 * the first non-empty trimmed value of the wanted property; for the network adapter only
 * IP-enabled adapters count, and for the C drive the row is chosen by drive name. If reading a row
 * throws, for instance when a property is null and ToString is called on it, the field is set to
 * "". If a query returns no rows the field stays null, so callers can see either null or "" for a
 * missing value. The searcher and result fields are reused by every query in turn.
 */
using System;
using System.Management;
using Microsoft.Win32;

namespace Galaxy.Client.Environment.Base
{
    /// <summary> 
    /// 硬件信息获取类
    /// </summary> 
    internal class HardwareInfo
    {
        /// <summary>
        /// Filled only by GetHardwareInfo during construction, and never changed afterwards.
        /// </summary>
        private string _strProcessorId;       //CPU序列号
        private string _strBoardSN;           //主板编号
        private string _strBIOSSN;            //BIOS编号
        private string _strHDNumber;          //硬盘序列号
        private string _strMacAddr;           //网卡物理地址
        private string _strDiskCSerialNumber;   //C盘序列号

        /// <summary>
        /// Overwritten by each query in turn, so after construction it holds the last query's
        /// objects.
        /// </summary>
        private ManagementObjectSearcher _Searcher;
        private ManagementObjectCollection _moCollection;

        //构造函数
        public HardwareInfo()
        {            
            // All WMI queries run here, so constructing the object blocks until every one has
            // finished.
            GetHardwareInfo();
        }

        //CPU序列号
        public string ProcessorId
        {
            get { return _strProcessorId; }
        }

        //主板序列号
        public string BoardNumber
        {
            get { return _strBoardSN; }
        }

        //硬盘序列号
        public string HardDiskNumber
        {
            get { return _strHDNumber; }
        }

        //BIOS序列号
        public string BIOSNumber
        {
            get { return _strBIOSSN; }
        }

        //C盘序列号
        public string DiskCSerialNumber
        {
            get { return _strDiskCSerialNumber; }
        }

        //网卡物理地址
        public string NetworkAdapterMacAddress
        {
            get { return _strMacAddr; }
        }

        //得到硬件信息
        private void GetHardwareInfo()
        {
            //CPU信息
            _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_Processor");
            // Get is outside the try, so a failure of the query itself propagates out of the
            // constructor.
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    // The loop stops at the first row that gives a non-empty ID; on a machine with
                    // several processors the first one listed is used.
                    _strProcessorId = mo["ProcessorId"].ToString().Trim();
                    if (_strProcessorId != "")
                        break;
                }
            }
            catch
            {
                // Any exception while reading rows leaves the ID as "".
                _strProcessorId = "";
            }

            //硬盘信息
            _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    // Takes the first physical medium with a non-empty serial number, in WMI's
                    // listing order.
                    _strHDNumber = mo["SerialNumber"].ToString().Trim();
                    if (_strHDNumber != "")
                        break;
                }
            }
            catch
            {
                _strHDNumber = "";
            }

            //主板信息
            _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard");
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    _strBoardSN = mo["SerialNumber"].ToString().Trim(); ;
                    if (_strBoardSN != "")
                        break;
                }
            }
            catch
            {
                _strBoardSN = "";
            }

            //BIOS信息
            _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_BIOS");
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    _strBIOSSN = mo["SerialNumber"].ToString().Trim(); ;
                    if (_strBIOSSN != "")
                        break;
                }
            }
            catch
            {
                _strBIOSSN = "";
            }


            //网卡物理地址
            _Searcher = new ManagementObjectSearcher("SELECT * FROM Win32_NetworkAdapterConfiguration");
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    // Only adapters with IP enabled are considered; a null IPEnabled value makes
                    // the cast throw, and the catch sets the address to "".
                    if ((bool)mo["IPEnabled"] == true)
                    {
                        _strMacAddr = mo["MacAddress"].ToString().Trim(); ;
                        if (_strMacAddr != "")
                            break;
                    }
                }
            }
            catch
            {
                _strMacAddr = "";
            }

            //C盘序列号
            _Searcher = new ManagementObjectSearcher("SELECT * From Win32_LogicalDisk");
            _moCollection = _Searcher.Get();
            try
            {
                foreach (ManagementObject mo in _moCollection)
                {
                    // The name is compared lower-cased with "c:", and there is no break, so the
                    // loop reads every logical disk.
                    if (mo["Name"].ToString().ToLower() == "c:")
                    {
                        // This value is not trimmed, unlike the other fields.
                        _strDiskCSerialNumber = mo["VolumeSerialNumber"].ToString();
                    }
                }
            }
            catch
            {
                _strDiskCSerialNumber = "";
            }
        }


    }
}
