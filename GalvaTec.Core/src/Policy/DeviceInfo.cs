/*
 * Describes the device-control part of a policy as JSON-mapped classes. BanDeviceInfo holds one
 * int setting per device class, plus nested keyboard/mouse, CD exception and CD parameter objects.
 * The JsonProperty names pin the wire keys, so renaming a C# property does not change the JSON
 * key. Only CdParamInfo can be copied, and it is copied through a JSON round trip.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core.Apply;

namespace GalvaTec.Core.Policy
{
    /// <summary>
    /// Each int property is read and written under the key given in its JsonProperty attribute;
    /// members without one, such as Camera and CdParam, use their C# property names.
    /// </summary>
    public class BanDeviceInfo
    {
        /// <summary>
        /// 光驱
        /// </summary>
        private int _cd;


        /// <summary>
        /// 光驱
        /// </summary>
        [JsonProperty(PropertyName = "Cd")]
        public int Cd
        {
            get { return _cd; }
            set { _cd = value; }
        }

        /// <summary>
        /// 串口设备
        /// </summary>
        private int _serialPort;

        /// <summary>
        /// 串口设备
        /// </summary>
        [JsonProperty(PropertyName = "SerialPort")]
        public int SerialPort
        {
            get { return _serialPort; }
            set { _serialPort = value; }
        }

        /// <summary>
        /// 蓝牙设备
        /// </summary>
        private int _bluetooth;

        /// <summary>
        /// 蓝牙设备
        /// </summary>
        [JsonProperty(PropertyName = "BlueTooth")]
        public int BlueTooth
        {
            get { return _bluetooth; }
            set { _bluetooth = value; }
        }

        /// <summary>
        /// 并口外设
        /// </summary>
        private int _parallelPort;

        /// <summary>
        /// 并口外设
        /// </summary>
        [JsonProperty(PropertyName = "ParallelPort")]
        public int ParallelPort
        {
            get { return _parallelPort; }
            set { _parallelPort = value; }
        }

        /// <summary>
        /// 外设
        /// </summary>
        private int _external;

        /// <summary>
        /// 外设
        /// </summary>
        [JsonProperty(PropertyName = "External")]
        public int External
        {
            get { return _external; }
            set { _external = value; }
        }

        /// <summary>
        /// WiFi
        /// </summary>
        private int _wifi;

        /// <summary>
        /// WiFi
        /// </summary>
        [JsonProperty(PropertyName = "WiFi")]
        public int WiFi
        {
            get { return _wifi; }
            set { _wifi = value; }
        }

        /// <summary>
        /// 1394
        /// </summary>
        private int _dev1394;

        /// <summary>
        /// 1394
        /// </summary>
        [JsonProperty(PropertyName = "Dev1394")]
        public int Dev1394
        {
            get { return _dev1394; }
            set { _dev1394 = value; }
        }

        /// <summary>
        /// 无线网卡
        /// </summary>
        private int _wirelessNetCard;

        /// <summary>
        /// 无线网卡
        /// </summary>
        [JsonProperty(PropertyName = "WirelessNetCard")]
        public int WirelessNetCard
        {
            get { return _wirelessNetCard; }
            set { _wirelessNetCard = value; }
        }

        /// <summary>
        /// 外发网卡
        /// </summary>
        private int _netcCard;

        /// <summary>
        /// 外发网卡
        /// </summary>
        [JsonProperty(PropertyName = "NetCard")]
        public int NetCard
        {
            get { return _netcCard; }
            set { _netcCard = value; }
        }

        /// <summary>
        /// 键盘鼠标防护
        /// </summary>
        private KeyBoardMouseInfo _keyMouse = new KeyBoardMouseInfo();

        /// <summary>
        /// 键盘鼠标防护
        /// </summary>
        [JsonProperty(PropertyName = "KeyboardMouse")]
        public KeyBoardMouseInfo KeyboardMouse
        {
            get { return _keyMouse; }
            set { _keyMouse = value; }
        }

        /// <summary>
        /// 云桌面客户端外设防护异常上网安全中心使用
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore, PropertyName = "CdExceptionData")]
        public CdExceptionInfo CdExceptionData { get; set; }

        /// <summary>
        /// 云桌面客户端外设防护飞腾平台使用
        /// </summary>
        public CdParamInfo CdParam { get; set; }

        /// <summary>
        /// 摄像头防护
        /// </summary>
        public int Camera { get; set; }
    }

    public class CdExceptionInfo
    {
        /// <summary>
        /// Has no initializer, so it is null when the key is absent.
        /// </summary>
        public List<string> PnpDeviceIds { get; set; }
    }

    public class CdParamInfo : ICloneable
    {
        public List<string> PnpDeviceIds { get; set; }

        /// <summary>
        /// Initialized so that a new object, or one read from JSON without "Approval", still has an
        /// approval object.
        /// </summary>
        public ApprovalPolicyParamInfo Approval { get; set; } = new ApprovalPolicyParamInfo();

        /// <summary>
        /// Deep copy made by serializing this object and reading it back, so the copy shares no
        /// list or Approval object with the original; anything the serializer skips comes back with
        /// its default value.
        /// </summary>
        public object Clone()
        {
            return JsonConvert.DeserializeObject<CdParamInfo>(JsonConvert.SerializeObject(this));
        }
    }

    /// <summary>
    /// Defaults used when the policy gives no values: off (0), with times from 18:00 to 09:00 kept
    /// as text and not parsed here.
    /// </summary>
    public class KeyBoardMouseInfo
    {
        /// <summary>
        /// 开启
        /// </summary>
        public int On { get; set; } = 0;
        /// <summary>
        /// 开始时间
        /// </summary>
        public string StartTime { get; set; } = "18:00";
        /// <summary>
        /// 结束时间
        /// </summary>
        public string EndTime { get; set; } = "09:00";
    }
}
