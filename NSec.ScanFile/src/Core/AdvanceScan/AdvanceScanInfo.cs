/*
 * Defines the data for advanced scanning. It has enums for the requested operation and for which
 * file types to scan, a settings object that AdvanceScanData fills in, and a per-file row for the
 * results. Each row's TaskState setter turns a numeric state plus the row's TaskType into
 * localized status text stored in TaskStateDes. Both classes clone through MemberwiseClone, which
 * copies fields shallowly.
 */
using System;
using System.Collections.Generic;

namespace NSec.ScanFile.Core.AdvanceScan
{
    /// <summary>
    ///  操作类型
    /// </summary>
    public enum ScanTypeOperation
    {
        /// <summary>
        /// 加密
        /// </summary>
        Encrypt = 0,

        /// <summary>
        /// 解密
        /// </summary>
        Decrypt = 1,

        /// <summary>
        /// 扫描
        /// </summary>
        OnlyScan = 2

    }

    /// <summary>
    /// 扫描文件类型
    /// </summary>
    public enum ScanFileType
    {
        /// <summary>
        /// 策略后缀
        /// </summary>
        Policy = 0,

        /// <summary>
        /// 自定义
        /// </summary>
        Custom = 1,

        /// <summary>
        /// 全部
        /// </summary>
        All = 2

    }


    public class AdvanceSettingInfo : ICloneable
    {
        /// <summary>
        /// 操作
        /// </summary>
        public ScanTypeOperation Operation { get; set; } = ScanTypeOperation.OnlyScan;

        /// <summary>
        /// Separate from Operation and without an initializer, so it starts as Encrypt, the enum's
        /// zero value.
        /// </summary>
        public ScanTypeOperation ScanType { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        public ScanFileType FileType { get; set; } = ScanFileType.All;

        /// <summary>
        /// 扫描后缀
        /// </summary>
        public List<string> Suffix { get; set; } = new List<string>();


        /// <summary>
        /// 扫描类型路径
        /// </summary>
        public List<string> Path { get; set; } = new List<string>();

        /// <summary>
        /// 是否为全盘扫描
        /// </summary>
        public bool IsAllDrive { get; set; } = false;

        /// <summary>
        /// 操作文件大小总和
        /// </summary>
        public long UseDriveSize { get; set; } = 0;


        /// <summary>
        /// 操作文件大小（MB）总和
        /// </summary>
        public int UseDriverSizeToMb { get; set; } = 0;


        /// <summary>
        /// 是全部磁盘
        /// </summary>
        public bool AllDrive { get; set; }

        /// <summary>
        /// The copy shares the Path and Suffix list instances with the original, so clearing or
        /// adding to Path on a clone, as GetSettingInfo does, changes the source too; assigning a
        /// new list to a property does not.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public class AdvanceScanFileInfo : ICloneable
    {
        private string _des = string.Empty;

        private int _taskState = 0;

        public bool Show { get; set; } = true;
        public AdvanceScanFileInfo()
        {

            // Only State is set here; TaskState keeps 0 and TaskStateDes stays null until
            // TaskState is assigned.
            State = (int)GalvaTec.Core.Core.TaskType.Wait;

        }
        public string FileName { get; set; }

        public int State { get; set; }
        /// <summary>
        /// The description is computed at assignment from the current TaskType, so TaskType must be
        /// set first; changing TaskType afterwards does not refresh TaskStateDes.
        /// </summary>
        public int TaskState
        {
            get => _taskState;
            set
            {
                _taskState = value;

                string OpreationStr = string.Empty;

                // OnlyScan has no case here, so the operation text stays empty.
                switch (this.TaskType)
                {
                    case AdvanceScan.ScanTypeOperation.Encrypt:
                        OpreationStr = Telletra.UI.Client.Resource.TextResources.Encryption;
                        break;
                    case AdvanceScan.ScanTypeOperation.Decrypt:
                        OpreationStr = Telletra.UI.Client.Resource.TextResources.Decrypt;
                        break;
                }


                string taskStateStr = string.Empty;

                // For an OnlyScan row the description is never written, so it keeps its earlier
                // value.
                if (!string.IsNullOrEmpty(OpreationStr))
                {
                    // Wait, Success and Error put the operation's name into a shared format
                    // string; a value matching none of the four states leaves the text empty,
                    // which then clears TaskStateDes.
                    switch (value)
                    {
                        case (int)GalvaTec.Core.Core.TaskType.Wait:
                            taskStateStr = string.Format(Telletra.UI.Client.Resource.TextResources.WaitOpreation, OpreationStr);
                            break;
                        // The Doing state uses a dedicated in-progress text per operation instead
                        // of formatting one.
                        case (int)GalvaTec.Core.Core.TaskType.Doing:
                            switch (this.TaskType)
                            {
                                case ScanTypeOperation.Encrypt:
                                    taskStateStr = Telletra.UI.Client.Resource.TextResources.ScanFileEncrypting;
                                    break;
                                case ScanTypeOperation.Decrypt:
                                    taskStateStr = Telletra.UI.Client.Resource.TextResources.ScanFileDecrypting;
                                    break;
                            }

                            break;
                        case (int)GalvaTec.Core.Core.TaskType.Success:
                            taskStateStr = string.Format(Telletra.UI.Client.Resource.TextResources.SuccessOperation, OpreationStr);
                            break;
                        case (int)GalvaTec.Core.Core.TaskType.Error:
                            taskStateStr = string.Format(Telletra.UI.Client.Resource.TextResources.FailOperation, OpreationStr);
                            break;
                    }

                    this.TaskStateDes = taskStateStr;
                }

            }
        }

        public ScanTypeOperation TaskType { get; set; }

        public string TaskStateDes { get; set; }

        public string path { get; set; }
        public string Type { get; set; }
        public string suffix { get; set; }
        public string SizeDes { get; set; }
        public long size { get; set; }

        /// <summary>
        /// All fields are strings or value types, so the shallow copy can be changed without
        /// affecting the source.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

}
