using System.Net.NetworkInformation;

namespace DaoJiShi
{
    /// <summary>
    /// 本机信息
    /// </summary>
    public class Computer
    {
        /// <summary>
        /// 第一个有物理地址的网卡的MAC地址（十六进制数字），没有时为空串
        /// </summary>
        public string MacAddress
        {
            get
            {
                foreach (NetworkInterface adapter in NetworkInterface.GetAllNetworkInterfaces())
                {
                    if (adapter.NetworkInterfaceType == NetworkInterfaceType.Loopback)
                    {
                        continue;
                    }
                    string sAddress = adapter.GetPhysicalAddress().ToString();
                    if (sAddress != "")
                    {
                        return sAddress;
                    }
                }
                return "";
            }
        }
    }
}
