/*
 * Response shape of the department and terminal listing that SelectTerminalChangeFileData turns
 * into a tree. Each DeptInfo points to its parent department by id, and each TerminalInfo points
 * to its department through dept.
 */
using System.Collections.Generic;

namespace GalvaTec.Core.Core.View.ChangeFile
{
    public class AllTerminalDeptInfo
    {
        public List<DeptInfo> depts { get; set; } = new List<DeptInfo>();
        public List<TerminalInfo> computers { get; set; } = new List<TerminalInfo>();
    }

    public class DeptInfo
    {
        //部门唯一标识
        public string id { get; set; }
        //部门名字
        public string dept_name { get; set; }
        //上级部门id
        public string parent { get; set; }
    }

    public class TerminalInfo
    {
        //终端唯一标识
        public string uid { get; set; }
        //部门
        public string dept { get; set; }
        //用户名或计算机名（双向平衡//文件外发使用计算机名，其他场景使用用户名）
        public string user_name { get; set; }
    }
}
