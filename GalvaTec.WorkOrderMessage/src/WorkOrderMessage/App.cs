/*
 * Starts the work-order alerts only when a database file is found beside the running assembly.
 */
using GalvaTec.WorkOrderMessage.DB;
using GalvaTec.WorkOrderMessage.Popup;

namespace GalvaTec.WorkOrderMessage
{
    public class App
    {
        public void StartMessageTask()
        {
            var dbPath = SQLitedb.GetDbFilePath(GetType().Assembly.Location);
            // 查無DB則不啟動
            if (dbPath == string.Empty) return;
             // Showing the form starts its polling timer.
             WoAlertDependentForm Popup = new WoAlertDependentForm();
             Popup.Show();
        }
    }
}
