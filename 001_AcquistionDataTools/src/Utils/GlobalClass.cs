/*
 * Holds the start-up values written by Program, and refills a combo box with this machine's IPv4
 * addresses.
 */
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Sunny.UI;

namespace AcquistionData_Tools.Utils
{
    /// <summary>
    /// 进程内的全局值，由 Program 按启动参数填写。
    /// </summary>
    public static class GlobalClass
    {
        public static string formStyle;
        public static string TcpIp;
        public static string TcpPort;

        /// <summary>
        /// 用本机的 IPv4 地址重新填充下拉框，保留当前文本。
        /// </summary>
        public static void BindIpArrayToComboBox(UIComboBox comboBox)
        {
            string text = comboBox.Text;
            comboBox.Items.Clear();
            foreach (NetworkInterface ni in NetworkInterface.GetAllNetworkInterfaces())
            {
                foreach (UnicastIPAddressInformation address in ni.GetIPProperties().UnicastAddresses)
                {
                    // Only IPv4 addresses are kept, and interface status is not checked, so
                    // loopback and inactive adapters are listed too.
                    if (address.Address.AddressFamily == AddressFamily.InterNetwork)
                    {
                        comboBox.Items.Add(address.Address.ToString());
                    }
                }
            }
            // Restores the earlier text, which may not be among the refilled items.
            comboBox.Text = text;
        }
    }
}
