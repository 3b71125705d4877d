using GalvaTec.WorkOrderMessage.Modules;
using Microsoft.Data.Sqlite;
using NSEC.Util;
using System;
using System.Collections.Generic;

namespace GalvaTec.WorkOrderMessage.DB
{
    /// <summary>
    /// 读取代理写入的工单消息; 读到的行即删除, 每条消息只取一次
    /// </summary>
    public class WorkOrderHandler
    {
        private static WorkOrderHandler _instance;

        public static WorkOrderHandler GetInstance()
        {
            if (_instance == null)
            {
                _instance = new WorkOrderHandler();
            }
            return _instance;
        }

        public List<TaskWorkOrderMessage> LastestPopup()
        {
            var messages = new List<TaskWorkOrderMessage>();
            string db = SQLitedb.GetDbFilePath(GetType().Assembly.Location);
            if (db == string.Empty)
                return messages;
            try
            {
                using (var connection = new SqliteConnection("Data Source=" + db))
                {
                    connection.Open();
                    using (var read = new SqliteCommand("SELECT id, work_order_id, title, create_date FROM work_order_message", connection))
                    using (var reader = read.ExecuteReader())
                    {
                        while (reader.Read())
                        {
                            messages.Add(new TaskWorkOrderMessage { id = reader.GetString(0), work_order_id = reader.GetInt64(1), title = reader.GetString(2), create_date = reader.GetString(3) });
                        }
                    }
                    foreach (var message in messages)
                    {
                        using (var delete = new SqliteCommand("DELETE FROM work_order_message WHERE id = @id", connection))
                        {
                            delete.Parameters.AddWithValue("@id", message.id);
                            delete.ExecuteNonQuery();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                Logger.Log(LOG_LEVEL.ERROR, ex, "WorkOrderMessage_ERROR!!");
            }
            return messages;
        }
    }
}
