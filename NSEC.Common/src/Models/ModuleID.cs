/*
 * Groups fixed GUID-formatted string identifiers by area (network, DLP, device, system,
 * operation). The fields are static readonly rather than const, so they are read at runtime and
 * cannot appear in switch case labels or attribute arguments. Matching against them is plain
 * string comparison, so letter case and hyphens must match exactly.
 */
namespace NSEC.Common.Models
{
    public class ModuleID
    {
        /// <summary>
        /// NET_AI_CHAT uses all-uppercase hex like its neighbours; identifiers compared with
        /// ordinal equality fail on a lowercase copy.
        /// </summary>
        public static readonly string NET_WEB = "C1CB4697-B903-E50D-A636-00EEF5DC6276";
        public static readonly string NET_IM = "831B0FCB-E310-F9B8-207B-FF3E3D59D7B9";
        public static readonly string NET_MAIL = "EC88E877-2460-B57A-C37D-E7CD405B4738";
        public static readonly string NET_AI_CHAT = "6DAD1D3D-EB8F-4808-BF84-F54F5B5EE8D4";
        
        
        
        public static readonly string DLP_DOC = "6C4EC2D8-7AFC-8484-FD86-A11C28C5259B";
        public static readonly string DLP_SCREEN = "C81C4DE7-D62E-EC1F-933B-01C1FDCCCCE1";
        public static readonly string DLP_PRINT = "0B1DD91E-BC7D-979E-FF82-DEDEC8919B53";
        
        
        public static readonly string DEVICE_STORAGE = "65DE9923-B53D-5D64-E673-6A3DF6EAAC7B";
        public static readonly string DEVICE_USB = "6941EFEE-9267-1D65-AEC6-60F8F6C8852C";
        
        
        public static readonly string SYSTEM_SECURITY = "A49D0674-6B91-A72E-E581-3F1A4130E100";
        public static readonly string SYSTEM_SOFTWARE = "2B1E7D05-D6C2-C018-73CE-D55481AD7FBE";
        public static readonly string SYSTEM_NET = "789DF2B2-3FCB-1A1F-128E-69E14640A73D";
        
        
        /// <summary>
        /// PRODUCTIVITY and OPERATION_IDENTITY sit among the OPERATION entries but only some carry
        /// the OPERATION_ prefix.
        /// </summary>
        public static readonly string OPERATION = "11A752D4-DE4F-43D5-8EAF-2F2B1049D2B3";
        public static readonly string OPERATION_ENERGYSAVING = "CEE9268E-377F-4ADE-46F8-C0D70DA106C6";
        public static readonly string OPERATION_TIMECORRECT = "14D0C4BF-D28C-1948-C6FC-97E965C4159F";
        public static readonly string OPERATION_SUPPORTTICKET = "CA55CAD4-E3F0-4054-ACFF-01E8C71BD840";
        public static readonly string OPERATION_LOCKSCREEN = "A66580AB-3145-4E6A-826E-4FC809A0F879";
        public static readonly string PRODUCTIVITY = "419597CC-357F-4AE0-A5C5-15E36681730B";
        public static readonly string OPERATION_IDENTITY = "5F4BA03A-FE3A-45A8-B153-CDB6CD8356B5";


        /// <summary>
        /// These two DLP_DOC variants are kept apart from DLP_DOC above; each is a separate
        /// identifier, not derived from it.
        /// </summary>
        public static readonly string DLP_DOC_BACKUP = "7E6590AB-2ACD-7B1D-97B7-C2DCD93D4055";
        public static readonly string DLP_DOC_SENSITIVE = "645D9DEE-DDC8-4F66-A472-71AF86C189C8";
    }
}
