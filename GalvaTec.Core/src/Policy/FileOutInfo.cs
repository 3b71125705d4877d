/*
 * Models file-outgoing control settings. FileOutInfo pairs one approval configuration with a list
 * of FileOutCtrlInfo rules, and each rule carries a FileDocRule filter over file types, sensitive
 * words and size. The rule classes give deep-copy Clone methods that copy their lists, while
 * FileOutApprovalInfo.Clone is a shallow member copy.
 */
using Newtonsoft.Json;
using GalvaTec.Core.Core;
using GalvaTec.Core.Core.Apply;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

namespace GalvaTec.Core.Policy
{
    public class FileOutInfo
    {
        public FileOutApprovalInfo Approval { get; set; } = new FileOutApprovalInfo();
        public List<FileOutCtrlInfo> Data { get; set; } = new List<FileOutCtrlInfo>();
    }

    public class FileOutApprovalInfo
    {
        public int On { get; set; } = 0;

        /// <summary>
        /// 申明 申请单信息.
        /// </summary>
        public string DefaultFlowId { get; set; }

        public int FlowTemplateType { get; set; }

        /// <summary>
        /// Not read from or written to JSON; it stays null unless it is set in memory.
        /// </summary>
        [JsonIgnore]
        public string DefaultFlowName { get; set; }

        public int ValidateTimeType { get; set; } = 0;

        /// <summary>
        /// Shallow copy: the clone shares AdvanceSettingInfo, with its flow list and big-file
        /// setting, with the original. This class does not implement ICloneable.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
        
        public FileOutAdvanceApproval AdvanceSettingInfo { get; set; } = new FileOutAdvanceApproval();
        public int Time { get; set; } = 30;
        public int TimeUnit { get; set; } = 1;
    }

    public class FileOutAdvanceApproval
    {
        public int AutoDecryption { get; set; }

        public List<AdvanceFlow> AdvanceFlowData { get; set; } = new List<AdvanceFlow>();

        public BigFileSettingInfo BigFileSetting { get; set; } = new BigFileSettingInfo();
    }

    public class FileOutCtrlInfo : ICloneable
    {
        public int On { get; set; }
        public List<int> App { get; set; }

        /// <summary>
        /// Exposes App as object without adding another JSON key; it returns the same list, not a
        /// copy.
        /// </summary>
        [JsonIgnore]
        public object AppBind { get { return App; } }

        public List<string> CustomApps { get; set; }
        public int Action { get; set; }
        public string Des { get; set; }
        public int Rule { get; set; }
        public FileDocRule RuleType { get; set; }

        public FileOutCtrlInfo()
        {
            On = 1;
            App = new List<int>();
            Action = 0;
            CustomApps = new List<string>();
            Rule = 0;
            RuleType = new FileDocRule();
        }

        /// <summary>
        /// Copies App, CustomApps and RuleType into new instances, so edits to the clone leave the
        /// original alone. All three must be non-null: a null list makes the List constructor throw
        /// ArgumentNullException, and a null RuleType throws NullReferenceException.
        /// </summary>
        public object Clone() { return new FileOutCtrlInfo()
        {
            On  = On,
            App = new List<int>(App),
            CustomApps = new List<string>(CustomApps),
            Action = Action,
            Des = Des,
            Rule = Rule,
            RuleType = RuleType.Clone() as FileDocRule
        };
        }
    }

    public class FileDocRule : ICloneable
    {
        public int FileTypeOn { get; set; }
        public List<TypeListInfo> FileTypes { get; set; }

        public int FileSensitiveOn { get; set; }
        public List<string> SensitiveData { get; set; }

        public int FileSizeOn { get; set; }
        public double FileSizeStart { get; set; }
        public double FileSizeEnd { get; set; }

        /// <summary>
        /// Populate sets -1 when "TrIDFileTypeOn" is absent from the JSON; the initializer gives
        /// the same -1 to objects built in code.
        /// </summary>
        [DefaultValue(-1)]
        [JsonProperty(PropertyName = "TrIDFileTypeOn", DefaultValueHandling = DefaultValueHandling.Populate)]
        public int TrIDFileTypeOn { get; set; } = -1;

        public FileDocRule()
        {
            FileTypeOn = 0;
            FileTypes = new List<TypeListInfo>();
            FileSensitiveOn = 0;
            SensitiveData = new List<string>();
            FileSizeOn = 0;
            FileSizeStart = 0;
            FileSizeEnd = 0;
        }
        public object Clone()
        {
            // Each FileTypes entry is copied with TypeListInfo.Clone, and SensitiveData goes into
            // a new list. Both lists must be non-null, or Select throws ArgumentNullException.
            return new FileDocRule()
            {
                FileTypeOn = FileTypeOn,
                FileTypes = FileTypes.Select(s => s.Clone() as TypeListInfo).ToList(),
                FileSensitiveOn = FileSensitiveOn,
                SensitiveData = SensitiveData.Select(s => s).ToList(),
                FileSizeOn = FileSizeOn,
                FileSizeStart = FileSizeStart,
                FileSizeEnd = FileSizeEnd,
                TrIDFileTypeOn = TrIDFileTypeOn
            };
        }
    }

    public class TypeListInfo : ICloneable
    {
        public string Type { get; set; }
        public string Mark { get; set; }
        public string Guid { get; set; }
        public string AppName { get; set; }

        /// <summary>
        /// Member-wise copy; all four members are strings, so the copy is independent of the
        /// original.
        /// </summary>
        public object Clone() { return MemberwiseClone(); }
    }
}
