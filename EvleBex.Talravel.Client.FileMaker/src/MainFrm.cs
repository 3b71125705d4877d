/*
 * A Windows Forms front end that gathers files and folders into a gallery, collects opening limits
 * and protection options, validates them, and builds an output package. Paths come in through the
 * constructor, drag and drop or the add tile. Each one is checked, shown as a gallery item, and
 * recorded in `paths`. A make request from the drop-down button runs validation, rebuilds the file
 * list (scanning folders recursively), and fills `_file`. `_file` is then serialized to JSON,
 * packed with the password into a temporary file, and turned into the final package at the chosen
 * path. Watermark and bind settings come back from child dialogs through callbacks that write into
 * `_file` and `teBind.Tag`.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.Gallery;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using EvleBex.Talravel.Client.FileMaker.Core;
using Newtonsoft.Json;
using NSEC.Util;
using GalvaTec.Core.Common;
using GalvaTec.Core.Core;
using GalvaTec.Info.Core.FileOut;
using GalvaTec.Common.Control.Core;
using CommonUtilcs = EvleBex.Talravel.Client.FileMaker.Core.CommonUtilcs;
using Resources = EvleBex.Talravel.Client.FileMaker.Properties.Resources;
using EvleBex.Talravel.Client.FileMaker.Form;
using Telletra.UI.Client.Resource;
using EvleBex.Talravel.Toolset.Watermark.Core;
using EvleBex.Talravel.Toolset.Watermark.Views;
using DPIDal = EvleBex.Talravel.UI.Approval.Core.Common.ScreenDPI;

namespace EvleBex.Talravel.Client.FileMaker
{
    public partial class MainFrm : XtraForm
    {
        /// <summary>
        /// Paths already shown in the gallery, used to refuse duplicates; an entry is removed when
        /// its item is deleted so the path can be added again.
        /// </summary>
        List<string> paths = new List<string>();
        /// <summary>
        /// Built up over the form's life: `WatermarkPara` survives between makes, while `Files` and
        /// `Dirs` are cleared and refilled on each make.
        /// </summary>
        private readonly FileMakerModel _file = new FileMakerModel();
        /// <summary>
        /// Caption of the last right-clicked item; the delete command finds the item again by this
        /// caption, not by its path.
        /// </summary>
        string _deleteFile = "";
        /// <summary>
        /// Selects which message set `IsLegalFile` uses: `File` for items added one by one, `Dir`
        /// for files met while scanning a folder, whose messages also name the file.
        /// </summary>
        private enum FileType { Dir, File }
        /// <summary>
        /// `None` means the native check failed or threw; only `Encrypt` lets a file through
        /// `IsLegalFile`.
        /// </summary>
        private enum FileDesState { None, Encrypt, UnEncrypt }

        internal MainFrm(List<SelectPath> paths)
        {
            // Must run before `SetValidationRule`, which binds rules to controls created here.
            InitializeComponent();
            SetValidationRule();
            // English also swaps the date mask; each language widens or narrows certain layout
            // items, scaled through `DPIWidth`, so their captions fit.
            switch (CultureLanguage.GetInstance().GetLanguage())
            {
                case ClientLanguage.English:
                    deEnd.Properties.MaskSettings.Set("mask", (Resources.date_1));
                    deStart.Properties.MaskSettings.Set("mask", (Resources.date_1));
                    layoutControlItem1.Size = new Size(DPIDal.GetInstance().DPIWidth(119), layoutControlItem1.Size.Height);
                    layoutControlItem23.Size = new Size(DPIDal.GetInstance().DPIWidth(131), layoutControlItem23.Size.Height);
                    break;
                case ClientLanguage.Japanese:
                    layoutControlItem26.MaxSize = new Size(DPIDal.GetInstance().DPIWidth(158), layoutControlItem26.Size.Height);
                    layoutControlItem26.MinSize = new Size(DPIDal.GetInstance().DPIWidth(158), layoutControlItem26.Size.Height);
                    layoutControlItem19.Size = new Size(DPIDal.GetInstance().DPIWidth(130), layoutControlItem19.Size.Height);
                    break;
                default:
                    layoutControlItem1.Size = new Size(DPIDal.GetInstance().DPIWidth(75), layoutControlItem1.Size.Height);
                    layoutControlItem23.Size = new Size(DPIDal.GetInstance().DPIWidth(111), layoutControlItem23.Size.Height);
                    break;
            }
            // Size, maximize box, border and window state come from shared DPI data and override
            // the designer values.
            Size = ScreenDpiData.GetInstance().FormSize;
            MaximizeBox = ScreenDpiData.GetInstance().MaximizeBox;
            FormBorderStyle = ScreenDpiData.GetInstance().FormBorderStyle;
            WindowState =ScreenDpiData.GetInstance().FormWindowState;
            Icon = GetIcon();

            // The gallery holds one group; all later code addresses it as `Groups[0]`.
            GalleryItemGroup group = new GalleryItemGroup();
            group.Caption = "";
            gcFile.Gallery.Groups.Add(group);
            GalleryItem item = new GalleryItem();
            // Index 1 is the second SVG added in the designer, the hover image of the add tile.
            item.ImageIndex = 1;
            item.Caption = Resources.outfile_1;
            // The `*` tag marks the add tile: only a click on it opens the file dialog, double and
            // right clicks ignore it, and the make step skips it.
            item.Tag = "*";
            group.Items.Add(item);
            if (paths != null)
            {
                foreach (SelectPath selectPath in paths)
                {
                    // An existing directory is added as a folder; anything else, including a path
                    // that does not exist, goes through the file checks.
                    if (Directory.Exists(selectPath.file))
                    {
                        AddGalleryDir(selectPath.file);
                    }
                    else
                    {
                        AddGalleryItem(selectPath.file);
                    }
                }
            }
            // Clears the placeholder tag set in the designer, so no bind code exists until the
            // bind dialog returns one.
            teBind.Tag = "";
            deStart.Time = DateTime.Now;
            // The default window runs from now to the same time seven days later.
            deEnd.Time = DateTime.Now.AddDays(7);
        }

        /// <summary>
        /// Looks for `res\file.ico` two directory levels above the assembly's folder; returns null
        /// when the file is missing or any step throws.
        /// </summary>
        private Icon GetIcon()
        {
            Icon ico = null;
            try
            {
                var info = new DirectoryInfo(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location));
                string icopath = Path.Combine(info.Parent.Parent.FullName, "res", "file.ico");

                if (File.Exists(icopath))
                {
                    ico = Icon.ExtractAssociatedIcon(icopath);
                }
            }
            catch
            {
                ico = null;
            }

            return ico;
        }

        /// <summary>
        /// `dvMsg` holds the blank and password-match rules, while `dvcompare` holds only the date
        /// rule, so date errors are validated and cleared separately from the others.
        /// </summary>
        private void SetValidationRule()
        {
            // One rule per box, so each shows its own message.
            ConditionValidationRule NotBlank(string errorText) => new ConditionValidationRule
            { ConditionOperator = ConditionOperator.IsNotBlank, ErrorText = errorText, ErrorType = ErrorType.Information };
            dvMsg.SetValidationRule(teTitle, NotBlank(Resources.outfile_2));
            dvMsg.SetValidationRule(tePsd, NotBlank(Resources.outfile_3));
            dvMsg.SetValidationRule(teBind, NotBlank(Resources.outfile_4));
            CompareAgainstControlValidationRule rule1 = new CompareAgainstControlValidationRule();
            rule1.Control = tePsd;
            rule1.CompareControlOperator = CompareControlOperator.Equals;
            rule1.ErrorText = Resources.outfile_5;
            rule1.CaseSensitive = true;
            rule1.ErrorType = ErrorType.Information;
            // The confirmation must equal `tePsd` exactly, case included.
            dvMsg.SetValidationRule(tePsdConfirm, rule1);

            // The end is compared with the start as it stands when checked.
            CompareAgainstControlValidationRule rule2 = new CompareAgainstControlValidationRule();
            rule2.Control = deStart;
            rule2.CompareControlOperator = CompareControlOperator.Greater;
            rule2.ErrorText = Resources.outfile_6;
            rule2.ErrorType = ErrorType.Information;
            dvcompare.SetValidationRule(deEnd, rule2);
        }

        private void MainFrm_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired to `teTitle`, `tePsd` and `teBind`: the blank error shows only when the text
        /// becomes empty and is removed as soon as any text is typed.
        /// </summary>
        private void teTitle_TextChanged(object sender, EventArgs e)
        {
            if (sender is TextEdit edit)
            {
                if (string.IsNullOrEmpty(edit.Text))
                {
                    dvMsg.Validate(edit);
                }
                else
                {
                    dvMsg.RemoveControlError(edit);
                }
            }
        }

        private void tePsdConfirm_TextChanged(object sender, EventArgs e)
        {
            // Both sides are trimmed, so "abc " and "abc" count as matching here and in the make
            // step.
            if (!tePsd.Text.Trim().Equals(tePsdConfirm.Text.Trim()))
            {
                dvMsg.Validate(tePsdConfirm);
            }
            else
            {
                dvMsg.RemoveControlError(tePsdConfirm);
            }
        }

        /// <summary>
        /// A folder is not checked when added; its files are checked when a make scans it.
        /// Inserting at `Count - 1` keeps the add tile last.
        /// </summary>
        private void AddGalleryDir(string dir)
        {
            try
            {
                if (!paths.Contains(dir))
                {
                    Image image;
                    image = IconHelper.GetIcon(dir, IconSize.Pix48);
                    string caption = new DirectoryInfo(dir).Name;
                    int count = this.gcFile.Gallery.Groups[0].Items.Count;
                    this.gcFile.Gallery.Groups[0].Items.Insert(count - 1, new GalleryItem
                    { Image = image, Caption = caption, Tag = dir });
                    paths.Add(dir);
                }
            }
            catch (Exception e)
            {
                // The full exception text is appended to the warning.
                XtraMessageBox.Show(Resources.outfile_7 + e, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void AddGalleryItem(string filePath)
        {
            try
            {
                // A rejected file shows its message and is not added.
                string message = IsLegalFile(filePath, FileType.File);
                if (!string.IsNullOrEmpty(message))
                {
                    XtraMessageBox.Show(message, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                if (!paths.Contains(filePath))
                {
                    Image image;
                    image = IconHelper.GetIcon(filePath, IconSize.Pix48);
                    string caption = Path.GetFileName(filePath);
                    int count = this.gcFile.Gallery.Groups[0].Items.Count;
                    // Inserted before the last item so the add tile stays at the end.
                    this.gcFile.Gallery.Groups[0].Items.Insert(count - 1, new GalleryItem
                    {
                        Image = image,
                        Caption = caption,
                        Tag = filePath,
                    });

                    paths.Add(filePath);
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(Resources.outfile_8 + e, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns an empty string when the file is accepted, otherwise the message to show. The
        /// file is refused when `IsZipFile` returns nonzero, then when it is not in the `Encrypt`
        /// state. An exception in either check leaves the message empty.
        /// </summary>
        private string IsLegalFile(string filePath, FileType type)
        {
            string msg = string.Empty;
            try
            {
                if (CommonUtilcs.IsZipFile(filePath) != 0)
                {
                    // The path is appended only in the `Dir` case, since the ternary binds before
                    // the concatenation.
                    msg = type == FileType.File ? Resources.outfile_9 : Resources.outfile_10 + filePath;
                    return msg;
                }

                if (IsFileEncrypt(filePath) != FileDesState.Encrypt)
                {
                    msg = type == FileType.File ? Resources.outfile_11 : Resources.outfile_12 + filePath;
                    return msg;
                }
            }
            catch
            {
            }
            return msg;
        }

        /// <summary>
        /// The native call returning 1 means its flag is valid: flag 1 gives `Encrypt`, any other
        /// flag `UnEncrypt`; any other return gives `None`. `log` controls both trace lines; the
        /// error line is always written.
        /// </summary>
        private FileDesState IsFileEncrypt(string file, bool log = true)
        {
            FileDesState rv = FileDesState.None;
            try
            {
                int DesIsPackage = 0;
                if (NativeMethod.DesIsFileEncrypted(file, ref DesIsPackage) == 1)
                {
                    rv = DesIsPackage == 1 ? FileDesState.Encrypt : FileDesState.UnEncrypt;
                }
                else
                {
                    rv = FileDesState.None;
                }

                if (rv != FileDesState.Encrypt)
                {
                    if (log)
                    {
                        ClientLogger.Log(LOG_LEVEL.TRACE, $"Not_IsFileEncrypted{file}");
                    }
                }
            }
            catch
            {
                rv = FileDesState.None;
                ClientLogger.Log(LOG_LEVEL.ERROR, $"IsFileEncrypted_Error!!{file}");
            }
            if (log)
            {
                ClientLogger.Log(LOG_LEVEL.TRACE, $"IsFileEncrypt:{file},{rv.ToString()}");
            }

            return rv;
        }

        /// <summary>
        /// Removes the item and its `paths` entry together so the two stay in step.
        /// </summary>
        private void bbiDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GalleryItem galleryItem = this.gcFile.Gallery.GetItemByCaption(_deleteFile);
            if (galleryItem != null && galleryItem.Tag != null)
            {
                this.gcFile.Gallery.Groups[0].Items.Remove(galleryItem);
                paths.Remove(galleryItem.Tag.ToString());
            }
        }

        /// <summary>
        /// The chosen file goes through the same checks as a dropped file.
        /// </summary>
        private void gcFile_Gallery_ItemClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag == null || e.Item.Tag.ToString() != "*")
            {
                return;
            }
            OpenFileDialog dialog = new OpenFileDialog();
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!string.IsNullOrEmpty(dialog.FileName))
                {
                    AddGalleryItem(dialog.FileName);
                }
            }
        }

        /// <summary>
        /// Only folders open, through the shell; double-clicking a file does nothing.
        /// </summary>
        private void gcFile_Gallery_ItemDoubleClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag == null || e.Item.Tag.ToString() == "*")
            {
                return;
            }
            string path = e.Item.Tag.ToString();

            if (Directory.Exists(path))
            {
                System.Diagnostics.Process.Start(path);
            }
        }

        private void gcFile_Gallery_ItemRightClick(object sender, GalleryItemClickEventArgs e)
        {
            if (e.Item.Tag == null || e.Item.Tag.ToString() == "*")
            {
                return;
            }
            // Stores the caption for `bbiDelete_ItemClick`, then shows the delete menu at the
            // screen cursor.
            _deleteFile = e.Item.Caption;
            Point point = new Point(Cursor.Position.X, Cursor.Position.Y);
            this.popupMenu1.ShowPopup(point);
        }

        /// <summary>
        /// Routes each dropped path like the constructor does; per-item failures are already
        /// reported by the add methods, and any other exception is swallowed.
        /// </summary>
        private void gcFile_DragDrop(object sender, DragEventArgs e)
        {
            try
            {
                if (e.Data.GetDataPresent(DataFormats.FileDrop))
                {
                    string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
                    if (files.Length == 0)
                    {
                        return;
                    }
                    foreach (var t in files)
                    {
                        if (Directory.Exists(t))
                        {
                            AddGalleryDir(t);
                        }
                        else
                        {
                            AddGalleryItem(t);
                        }
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void gcFile_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                // Only file drops get the Copy effect; with no effect set, WinForms does not raise
                // `DragDrop`.
                e.Effect = DragDropEffects.Copy;
            }
        }

        private void ceCount_CheckedChanged(object sender, EventArgs e)
        {
            seCount.Enabled = ceCount.Checked;
        }

        private void ceTime_CheckedChanged(object sender, EventArgs e)
        {
            // Both date editors follow the check box. Empty values get defaults, but an end equal
            // to the start will fail the later `Greater` check until it is changed.
            deStart.Enabled = deEnd.Enabled = ceTime.Checked;
            if (deStart.EditValue == null)
            {
                deStart.Time = DateTime.Now;
            }

            if (deEnd.EditValue == null)
            {
                deEnd.Time = deStart.Time;
            }
        }

        /// <summary>
        /// Flashes the last item, the add tile, by setting `ImageIndex` to 0, 1, 0, 1 with 100 ms
        /// sleeps on the UI thread, about 400 ms in total. It ends on index 1, the tile's starting
        /// image. `Refresh` forces each repaint while the sleeps block the message loop.
        /// </summary>
        private void File_Twinkle()
        {
            for (int i = 0; i < 4; i++)
            {
                int index = this.gcFile.Gallery.Groups[0].Items.Count - 1;
                if (index < 0)
                {
                    return;
                }
                this.gcFile.Gallery.Groups[0].Items[index].ImageIndex = i % 2;
                gcFile.Refresh();
                System.Threading.Thread.Sleep(100);
            }
        }

        private void ceWatermark_CheckedChanged(object sender, EventArgs e)
        {
            hleWatermark.Enabled = ceWatermark.Checked;
        }

        private void hleWatermark_Click(object sender, EventArgs e)
        {
            // The dialog starts from the current settings; `AfterSave` writes the saved string
            // back into `_file`.
            WaterMarkForm from  = new WaterMarkForm(_file.WatermarkPara);
            from.AfterSave += FormOnAfterSave;
            from.ShowDialog();
            from.Dispose();
        }

        private void FormOnAfterSave(string watermark)
        {
            _file.WatermarkPara = watermark;
        }

        private void ceBind_CheckedChanged(object sender, EventArgs e)
        {
            hleBind.Enabled = ceBind.Checked;
            // Unchecking drops any bind error; the chosen code stays in `teBind.Tag`.
            if (!ceBind.Checked)
                dvMsg.RemoveControlError(teBind);
        }

        /// <summary>
        /// Shared by both date editors. It only clears the end-date error once the start is
        /// earlier; it never raises one, so the error appears only on make.
        /// </summary>
        private void deStart_EditValueChanged(object sender, EventArgs e)
        {
            var t1 = deStart.Time; var t2 = deEnd.Time;

            if (DateTime.Compare(deStart.Time, deEnd.Time) < 0)
                dvcompare.RemoveControlError(deEnd);
        }
        private void hleBind_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            // Passes the current code in; the `GetData` callback stores whatever code the dialog
            // returns.
            BindComputersForm from  = new BindComputersForm(teBind.Tag.ToString());
            from.GetData += GetData;
            from.ShowDialog();
            from.Dispose();
        }

        private void GetData(string code)
        {
            teBind.Tag = code;
        }

        private void sbCancel_Click(object sender, EventArgs e)
        {
            // Ends the whole application; because this button is the form's `CancelButton`,
            // pressing Esc does the same.
            Application.Exit();
        }

        /// <summary>
        /// Recursively adds every file under `dir` to `_file.Files`, files before subfolders. It
        /// returns false only when a file is rejected, after showing its message. I/O errors are
        /// logged and the scan still reports success.
        /// </summary>
        private bool ScanFiles(string dir)
        {
            bool rv = true;
            try
            {
                DirectoryInfo d = new DirectoryInfo(dir);
                DirectoryInfo[] dirs = d.GetDirectories();
                FileInfo[] files = d.GetFiles();
                try
                {
                    foreach (var f in files)
                    {
                        string message = IsLegalFile(f.FullName, FileType.Dir);
                        if (!string.IsNullOrEmpty(message))
                        {
                            XtraMessageBox.Show(message, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
                            return false;
                        }
                        _file.Files.Add(new PackFileModel()
                        {
                            filename = f.FullName,
                            FileModifyTime = FileMakerDalcs.GetFileModifyTime(f.FullName)
                        });
                    }
                }
                catch (Exception exception)
                {
                    ClientLogger.Log(LOG_LEVEL.WARN, "Scan_File_Error!" + exception.Message);
                }

                try
                {
                    foreach (var subD in dirs)
                    {
                        if (!ScanFiles(subD.FullName))
                        {
                            return false;
                        }
                    }
                }
                catch (Exception dirEx)
                {
                    ClientLogger.Log(LOG_LEVEL.WARN, "Scan_Dir_Error!" + dirEx.Message);
                }
            }
            catch (Exception e)
            {
                ClientLogger.Log(LOG_LEVEL.WARN, "Scan_Error!" + e.Message);
            }
            return rv;
        }

        /// <summary>
        /// Checks run in order (title, password, confirmation, bind code, dates), and the first
        /// failure shows its error and stops the make. The file list is then rebuilt, and a save
        /// path is asked for before anything is packed.
        /// </summary>
        private void sbMake_Click(string filter)
        {
            if (string.IsNullOrEmpty(teTitle.Text))
            {
                dvMsg.Validate(teTitle);
                return;
            }

            if (string.IsNullOrEmpty(tePsd.Text))
            {
                dvMsg.Validate(tePsd);
                return;
            }

            if (!tePsd.Text.Trim().Equals(tePsdConfirm.Text.Trim()))
            {
                dvMsg.Validate(tePsdConfirm);
                return;
            }

            // With binding on, a code must have come back from the bind dialog.
            if (ceBind.Checked && string.IsNullOrEmpty(teBind.Tag.ToString().Trim()))
            {
                dvMsg.Validate(teBind);
                return;
            }

            if (ceTime.Checked)
            {
                var t1 = deEnd.Time; var t2 = deStart.Time;

                // Equal times are refused: with both at 10:00, `Compare` returns 0 and the
                // end-date error shows.
                if (DateTime.Compare(deStart.Time, deEnd.Time) >= 0)
                {
                    dvcompare.Validate(deEnd);
                    return;
                }
            }

            bool scanOk = true;
            // Cleared first so repeated makes do not accumulate earlier entries.
            _file.Files.Clear();
            _file.Dirs.Clear();
            foreach (GalleryItem item in gcFile.Gallery.Groups[0].Items)
            {
                if (item.Tag.ToString() == "*")
                    continue;
                string path = item.Tag.ToString();
                if (Directory.Exists(path))
                {
                    _file.Dirs.Add(path);
                    scanOk = ScanFiles(path);
                    if (!scanOk)
                    {
                        break;
                    }
                    continue;
                }
                _file.Files.Add(new PackFileModel()
                {
                    filename = item.Tag.ToString(),
                    FileModifyTime = FileMakerDalcs.GetFileModifyTime(item.Tag.ToString())
                });
            }

            if (!scanOk)
            {
                return;
            }

            // With nothing to pack (no items, or only empty folders), the add tile flashes
            // instead.
            if (_file.Files.Count <= 0)
            {
                File_Twinkle();
                return;
            }

            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Title = Resources.outfile_13;
            dlg.Filter = filter;
            dlg.FileName = teTitle.Text;
            if (dlg.ShowDialog() == DialogResult.OK)
            {
                // Any filter containing "exe" selects the first description.
                string desc = filter.Contains("exe") ? Resources.outfile_14 : Resources.outfile_15;
                this.splash.ShowWaitForm();
                this.splash.SetWaitFormDescription(Resources.outfile_16 + desc + "...");

                _file.Title = teTitle.Text;
                _file.Des = teDes.Text;
                // Options are stored as 1/0 integers; counts and dates are stored even when their
                // check box is off.
                _file.CheckTimes = ceCount.Checked ? 1 : 0;
                _file.OpenTimes = Convert.ToInt32(seCount.Value);
                _file.CheckDay = ceTime.Checked ? 1 : 0;
                _file.DayStart = deStart.Time.ToString(Resources.date_2);
                _file.DayEnd = deEnd.Time.ToString(Resources.date_2);
                _file.Print = cePrint.Checked ? 1 : 0;
                _file.ScreenShot = ceShot.Checked ? 1 : 0;
                _file.Clipboard = ceClipboard.Checked ? 1 : 0;
                _file.Watermark = ceWatermark.Checked ? 1 : 0;
                // Stored inverted: checked gives 0.
                _file.PermissonShow = cePermissonShow.Checked ? 0 : 1;
                // `EditValue` is 1 or 0 through the `ValueChecked` and `ValueUnchecked` set in the
                // designer.
                _file.NetVerification = Convert.ToInt32(ceNetVerification.EditValue);
                _file.BindComputer = Convert.ToInt32(ceBind.EditValue);
                _file.BindCheckPara = teBind.Tag.ToString();
                // A fresh id for each make, also passed to `GeneratePackage`.
                _file.Guid = Guid.NewGuid().ToString();
                _file.Psw = tePsd.Text.Trim();
                _file.OrgID = BasicInfo.GetInstance().OrgID;
                _file.TaskID = Guid.NewGuid().ToString();
                if (!ceWatermark.Checked)
                {
                    _file.WatermarkPara = "";
                }
                else if (string.IsNullOrEmpty(_file.WatermarkPara))
                {
                    WaterMarkForm from  = new WaterMarkForm(_file.WatermarkPara);
                    from.AfterSave += FormOnAfterSave;
                    from.DefaultWatermark();
                }

                // The JSON model is packed with the trimmed password into `file.nsp` in the temp
                // folder, and the final package is generated from it at the chosen path.
                string temp = Path.Combine(Path.GetTempPath(), "file.nsp");
                bool result = CommonUtilcs.PackerPackFile(JsonConvert.SerializeObject(_file), temp, tePsd.Text.Trim());
                if (result)
                {
                    result = GenerateViewerDal.GeneratePackage(_file.Guid, temp, dlg.FileName);
                }
                else
                {
                    ClientLogger.Log(LOG_LEVEL.ERROR, "File_Get_Error");
                }
                if (result)
                {
                    // Not awaited: the wait form closes and the result message shows without
                    // waiting for the upload.
                    UploadLog();
                }
                this.splash.CloseWaitForm();

                XtraMessageBox.Show(result ? desc + Resources.outfile_17 : desc + Resources.outfile_18, Resources.tip, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private async void UploadLog()
        {
            await FileMakerDalcs.UploadLog(_file);
        }

        private void bbiExe_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Setting the button text to the item's caption makes a later plain click repeat this
            // choice.
            ddbMake.Text = bbiExe.Caption;
            sbMake_Click(Resources.outfile_19);
        }

        private void bbiNsp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ddbMake.Text = bbiNsp.Caption;
            sbMake_Click(Resources.outfile_20);
        }

        private void ddbMake_Click(object sender, EventArgs e)
        {
            // Dispatches on the current text and passes nulls, since the item handlers ignore
            // their arguments; text matching neither caption does nothing.
            if (ddbMake.Text == bbiExe.Caption)
            {
                bbiExe_ItemClick(null, null);
                return;
            }

            if (ddbMake.Text == bbiNsp.Caption)
            {
                bbiNsp_ItemClick(null, null);
                return;
            }
        }

        private void seCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (sender is SpinEdit tb)
            {
                // Backspace (char 8) and typing over a full selection are always let through; '-'
                // (char 45) is refused.
                if (e.KeyChar == 8 || tb.SelectionLength == tb.Text.Length)
                {
                    e.Handled = false;
                    return;
                }
                if (e.KeyChar == 45)
                {
                    e.Handled = true;
                    return;
                }
                // Projects the value after the key as current × 10 + digit, taking the digit as
                // `KeyChar` − 48. For example, text "15" and key '3' give 153, above the maximum
                // of 100, so the text becomes "100" and the key is dropped.
                long o = (string.IsNullOrEmpty(tb.Text) ? 0 : Convert.ToInt64(tb.Text)) * 10 + (Convert.ToInt64(e.KeyChar) - 48);
                if (o > tb.Properties.MaxValue)
                {
                    tb.Text = tb.Properties.MaxValue.ToString((System.IFormatProvider)System.Globalization.CultureInfo.InvariantCulture);
                    e.Handled = true;
                }
            }
        }
        private void tePsd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.V)
            {
                // Forwards the key to the form's `OnKeyDown`, then marks Ctrl+V handled.
                base.OnKeyDown(e);
                e.Handled = true;
            }

        }
    }
}
