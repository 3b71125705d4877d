/*
 * Input for SubmitChangeFile.Submit. Title becomes title and Des the optional description, and
 * each File entry supplies a path to upload plus its serialized attributes.
 */
using EvleBex.Talravel.UI.Approval.Core.Flow;
using System.Collections.Generic;

namespace GalvaTec.Core.TypeApply.ChangeFile
{
    public class SubmitFileChangeInfo
    {
        public SubmitFileChangeInfo()
        {
            File = new List<changefileattribute>();
        }

        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 描述
        /// </summary>
        public string Des { get; set; }
        public List<changefileattribute> File { get; set; }
    }
}
