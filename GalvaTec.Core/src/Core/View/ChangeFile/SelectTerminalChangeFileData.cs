/*
 * Fetches departments and terminals from the server on a background thread and flattens them into
 * a TreeInfo list under a generated root node. Start launches the work. Stop clears _isGo, so the
 * result is dropped if it arrives after that. ThreadEvent is raised on the worker thread, not on
 * the caller's thread.
 */
using System.Collections.Generic;
using System;
using GalvaTec.Core.Common.Http;
using System.Threading;
using GalvaTec.Core.Common;

namespace GalvaTec.Core.Core.View.ChangeFile
{
    public class SelectTerminalChangeFileData
    {
        private bool _isGo;

        public event ThreadEventHandler ThreadEvent;

        public void Start()
        {
            // A background thread does not keep the process alive, so a request still in flight is
            // abandoned when the application exits.
            Thread thread = new Thread(ThreadStart);
            thread.IsBackground = true;
            thread.Start();
        }

        private void ThreadStart()
        {
            _isGo = true;

            AllTerminalDeptInfo treeData = null;

            NxResponse<AllTerminalDeptInfo> response = HttpClientData.Get<AllTerminalDeptInfo>("api/member/get_des_dept_user", new Dictionary<string, string>());
            if (response != null && response.Status && response.Data != null)
            {
                treeData = response.Data;
            }

            List<TreeInfo> returnData = new List<TreeInfo>();
            // The root gets a fresh GUID on every run, so departments without a parent attach to
            // this run's root only.
            string parent = Guid.NewGuid().ToString();
            returnData.Add(new TreeInfo() { Id = parent, Name = Telletra.UI.Client.Resource.TextResources.AllTerminal, ImageIndexFileId = 0 });
            if (treeData != null)
            {
                if (treeData.depts != null && treeData.depts.Count > 0)
                {
                    foreach (DeptInfo deptInfo in treeData.depts)
                    {
                        // A department whose parent id is null or empty hangs directly under the
                        // root.
                        returnData.Add(new TreeInfo() { Id = deptInfo.id, Parent = string.IsNullOrEmpty(deptInfo.parent) || deptInfo.parent.Length <= 0 ? parent : deptInfo.parent, Name = deptInfo.dept_name, ImageIndexFileId = 0 });
                    }
                }
                if (treeData.computers != null && treeData.computers.Count > 0)
                {
                    foreach (TerminalInfo computerInfo in treeData.computers)
                    {
                        // The terminal running this client is left out, so it cannot pick itself
                        // as a target.
                        if(!computerInfo.uid.Equals(UidData.GetInstance().Uid))
                        {
                            returnData.Add(new TreeInfo() { Id = computerInfo.uid, Parent = computerInfo.dept, Name = computerInfo.user_name, ImageIndexFileId = 1 });
                        }
                    }
                }
            }

            // A failed or empty request still raises the event, with a list holding only the root
            // node.
            if (_isGo && ThreadEvent != null)
            {
                ThreadEvent(returnData);
            }
        }

        public void Stop()
        {
            _isGo = false;
        }

        public delegate void ThreadEventHandler(List<TreeInfo> treeData);
    }
}
