using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Linq;
using System.Threading;
using EvleBex.Talravel.UI.Approval.Core.Flow;
using NSEC.Util;

namespace GalvaTec.Info.Core.Popup
{
    public class PopUpData
    {
        private bool _stop;
        private string _fileName = string.Empty;
        private readonly object _obj = new object();
        private List<custom_flow_tasks_notice> _data = new List<custom_flow_tasks_notice>();

        public PopUpData()
        {
            var di = new System.IO.DirectoryInfo(System.Windows.Forms.Application.StartupPath);
            if (di.Parent != null && di.Parent.Parent != null)
            {
                string fileName = string.Format(@"{0}\data\DeAppNotice.db", di.Parent.Parent.FullName);
                if (System.IO.File.Exists(fileName))
                {
                    this._fileName = fileName;
                }
                else
                {
                    Logger.Log(LOG_LEVEL.ERROR, string.Format("{0}_ERROR", fileName));
                }
            }
        }

        public List<custom_flow_tasks_notice> GetData()
        {
            var res = new List<custom_flow_tasks_notice>();
            lock (this._obj)
            {
                res = this._data.Select(x => x.Clone() as custom_flow_tasks_notice).ToList();
                this._data.Clear();
            }
            return res;
        }

        public void Start()
        {
            new Thread(new ThreadStart(this.StartData))
            {
                IsBackground = true
            }.Start();
        }

        private void StartData()
        {
            while (!this._stop)
            {
                if (!string.IsNullOrEmpty(this._fileName) && System.IO.File.Exists(this._fileName))
                {
                    if (this._stop)
                    {
                        break;
                    }
                    List<custom_flow_tasks_notice> res = this.GetNotice(this._fileName);
                    lock (this._obj)
                    {
                        // The rows are already deleted from the database, so notices not yet taken by
                        // GetData are kept and the new ones added.
                        this._data.AddRange(res.Select(x => x.Clone() as custom_flow_tasks_notice));
                    }
                }
                Thread.Sleep(2000);
            }
        }

        public void Stop()
        {
            this._stop = true;
        }

        private List<custom_flow_tasks_notice> GetNotice(string fileName)
        {
            var data = new List<custom_flow_tasks_notice>();
            var connection = new SQLiteConnection(string.Format("Data Source= {0};", fileName));
            var cmd = new SQLiteCommand();
            var ids = new List<string>();

            try
            {
                const string sqlStr = "SELECT * FROM flow_tasks_notice;";
                cmd.Connection = connection;
                cmd.CommandText = sqlStr;
                connection.Open();
                var reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    if (this._stop)
                    {
                        break;
                    }
                    var notice = new custom_flow_tasks_notice();
                    notice.id = reader["id"].ToString();
                    notice.flow_type_code = reader["flow_type_code"].ToString();
                    notice.flow_tasks_id = reader["flow_tasks_id"].ToString();
                    notice.notice_time = Convert.ToDateTime(reader["notice_time"].ToString());
                    notice.notice_user_id = reader["notice_user_id"].ToString();
                    notice.notice_user_type = Convert.ToInt32(reader["notice_user_type"].ToString());
                    notice.notice_type = Convert.ToInt32(reader["notice_type"].ToString());
                    ids.Add(notice.id);
                    switch (notice.notice_type)
                    {

                        case 2:
                        case 3:
                            data.Add(notice);
                            break;
                        case 1:
                            if (data.Count(x => x.flow_tasks_id.Equals(notice.flow_tasks_id) && x.notice_type == 4) <= 0)
                            {
                                data.Add(notice);
                            }

                            break;
                        case 4:
                            var model = data.FirstOrDefault(x => x.flow_tasks_id.Equals(notice.flow_tasks_id) && x.notice_type == 1);
                            if (model != null)
                            {
                                model.id = notice.id;
                                model.notice_type = notice.notice_type;
                                model.notice_time = notice.notice_time;
                            }
                            else
                            {
                                data.Add(notice);
                            }
                            break;
                    }
                }
                reader.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, "PopupData_ERROR!!" + ex.Message);
            }
            finally
            {
                cmd.Dispose();
                connection.Close();
                connection.Dispose();
            }
            if (ids.Count > 0)
            {
                this.DeleteId(ids, fileName);
            }
            return data;
        }

        private void DeleteId(List<string> idsList, string fileName)
        {
            if (idsList.Count > 0)
            {
                var connection = new SQLiteConnection(string.Format("Data Source= {0};", fileName));
                var cmd = new SQLiteCommand();

                try
                {
                    var sqlStr = new System.Text.StringBuilder();
                    sqlStr.Append("DELETE FROM flow_tasks_notice WHERE ");
                    sqlStr.Append(" id IN ( ");
                    for (int i = 0; i < idsList.Count; i++)
                    {
                        sqlStr.Append(i == (idsList.Count - 1) ? string.Format("@id{0} )", i) : string.Format("@id{0},", i));
                        cmd.Parameters.AddWithValue("@id" + i, idsList[i]);
                    }
                    cmd.Connection = connection;
                    cmd.CommandText = sqlStr.ToString();
                    connection.Open();
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Logger.Log(LOG_LEVEL.ERROR, "DELETE_APPROVAL_ERROR!!" + ex.Message);
                }
                finally
                {
                    cmd.Dispose();
                    connection.Close();
                    connection.Dispose();
                }
            }
        }
    }
}
