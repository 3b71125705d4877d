using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Telletra.UI.Client.Resource;

namespace EvleBex.Talravel.Toolset.Watermark.Views
{
    /// <summary>
    /// 水印设置：逐项列出水印 JSON 的设置；可编辑时“保存”把各项写回 JSON 并以 AfterSave 交给调用方
    /// </summary>
    public class WaterMarkForm : Form
    {
        public delegate void AfterSaveHandler(string watermark);

        public event AfterSaveHandler AfterSave;

        private readonly DataGridView _grid = new DataGridView
        {
            Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false, RowHeadersVisible = false,
            AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill, BackgroundColor = SystemColors.Window,
        };
        private readonly Button _save = new Button { Text = TextResources.SaveButton, DialogResult = DialogResult.OK };
        private readonly JObject _settings;

        public WaterMarkForm(string json)
        {
            // No settings yet (or unreadable ones) start from the default watermark.
            try
            {
                _settings = string.IsNullOrEmpty(json) ? Default() : JObject.Parse(json);
            }
            catch (JsonException)
            {
                _settings = Default();
            }
            Text = TextResources.Watermark;
            Size = new Size(460, 320);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = ShowInTaskbar = false;
            _grid.Columns.Add("name", TextResources.Setting);
            _grid.Columns.Add("value", TextResources.Value);
            _grid.Columns[0].ReadOnly = true;
            foreach (JProperty p in _settings.Properties())
            {
                _grid.Rows.Add(p.Name, p.Value.Type == JTokenType.String ? (string)p.Value : p.Value.ToString(Formatting.None));
            }
            var close = new Button { Text = TextResources.Close, DialogResult = DialogResult.Cancel };
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, FlowDirection = FlowDirection.RightToLeft, Height = 36 };
            buttons.Controls.AddRange(new Control[] { close, _save });
            Controls.Add(_grid);
            Controls.Add(buttons);
            CancelButton = close;
            _save.Click += (s, e) => Save();
        }

        /// <summary>
        /// False shows the settings read-only, without the save button.
        /// </summary>
        public bool WaterMarkAvailable
        {
            set { _save.Visible = value; _grid.Columns[1].ReadOnly = !value; }
        }

        /// <summary>
        /// Hands the default watermark to AfterSave without showing the dialog.
        /// </summary>
        public void DefaultWatermark()
        {
            AfterSave?.Invoke(Default().ToString(Formatting.None));
        }

        private static JObject Default()
        {
            return new JObject { ["content"] = "{user_name} {date}", ["font_size"] = 24, ["color"] = "#C0C0C0", ["transparency"] = 70, ["angle"] = 30 };
        }

        // A value keeps the kind it had: text stays text, a number or flag is read back as one (else kept as text).
        private void Save()
        {
            foreach (DataGridViewRow row in _grid.Rows.Cast<DataGridViewRow>())
            {
                string name = (string)row.Cells[0].Value, value = Convert.ToString(row.Cells[1].Value);
                JToken old = _settings[name];
                try
                {
                    _settings[name] = old.Type == JTokenType.String ? new JValue(value) : JToken.Parse(value);
                }
                catch (JsonException)
                {
                    _settings[name] = value;
                }
            }
            AfterSave?.Invoke(_settings.ToString(Formatting.None));
        }
    }
}
