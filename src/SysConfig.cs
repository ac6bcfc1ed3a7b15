/*
 * Holds the application's settings as public fields with default values, in a serializable class
 * that can be persisted.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace LCTServerProvider
{
    /// <summary>
    /// 设定参数，保存相应文件
    /// </summary>
    [Serializable]
    public class SysConfig
    {
        /// <summary>
        /// Static, so it is not one of the persisted instance fields. PortName starts with this
        /// value to mean automatic port choice.
        /// </summary>
        public static string AUTO_PORTNAME = "Auto";
        public bool IsAutoRun = true;
        public bool IsAutoDetectController = true;
        public bool IsShowNotification = false;
        public bool IsAutoDetectPlc=false;
        public int Detect_second = 30;
        public string PortName = AUTO_PORTNAME;
        //自选网卡，记录
        public string SelectedNetWorkCard = "";
        public bool IsExistNoSendCard;
        public int Detect_hour;
        public int Detect_Minite;
        public bool IsEnableVirtualSender;
    }
}
