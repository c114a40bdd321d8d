using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace EasySURV
{
    /// <summary>
    /// File and folder picker: lists the subfolders and the files with the given extension of the
    /// current folder. allowNew lets a name that does not exist yet be typed; folderMode picks the
    /// current folder instead of a file.
    /// </summary>
    class GFILE : Form
    {
        private string Extension;
        private bool AllowNew;
        private bool FolderMode;
        private string Folder;
        private Label lbFolder;
        private ListBox lsFiles;
        private TextBox txName;

        public GFILE(string extension, bool allowNew, string title, bool folderMode)
        {
            Extension = extension;
            AllowNew = allowNew;
            FolderMode = folderMode;
            Size = new Size(320, 240);
            FormBorderStyle = FormBorderStyle.None;
            Label lbTitle = new Label();
            lbTitle.Bounds = new Rectangle(2, 2, 316, 18);
            lbTitle.Text = title;
            Controls.Add(lbTitle);
            lbFolder = new Label();
            lbFolder.Bounds = new Rectangle(2, 20, 316, 18);
            Controls.Add(lbFolder);
            lsFiles = new ListBox();
            lsFiles.Bounds = new Rectangle(2, 40, 316, 140);
            lsFiles.SelectedIndexChanged += new EventHandler(lsFiles_SelectedIndexChanged);
            lsFiles.DoubleClick += new EventHandler(lsFiles_DoubleClick);
            Controls.Add(lsFiles);
            txName = new TextBox();
            txName.Bounds = new Rectangle(2, 184, 316, 22);
            txName.Visible = !folderMode;
            Controls.Add(txName);
            Button ok = new Button();
            ok.Text = "OK";
            ok.Bounds = new Rectangle(2, 208, 156, 30);
            ok.Click += new EventHandler(ok_Click);
            Controls.Add(ok);
            Button cancel = new Button();
            cancel.Text = "X";
            cancel.Bounds = new Rectangle(162, 208, 156, 30);
            cancel.DialogResult = DialogResult.Cancel;
            Controls.Add(cancel);
            CancelButton = cancel;
            ShowFolder(Settings.DB_Name != "" ? Path.GetDirectoryName(Path.GetFullPath(Settings.DB_Name)) : Directory.GetCurrentDirectory());
        }

        public string GetFile
        {
            get
            {
                string file = Path.Combine(Folder, txName.Text.Trim());
                if (!file.EndsWith(Extension, StringComparison.OrdinalIgnoreCase)) file += Extension;
                return file;
            }
        }

        public string GetFolder
        {
            get { return Folder; }
        }

        private void ShowFolder(string folder)
        {
            Folder = folder;
            lbFolder.Text = folder;
            lsFiles.Items.Clear();
            if (Directory.GetParent(folder) != null) lsFiles.Items.Add("..");
            foreach (string dir in Directory.GetDirectories(folder))
                lsFiles.Items.Add("[" + Path.GetFileName(dir) + "]");
            if (FolderMode) return;
            foreach (string file in Directory.GetFiles(folder, "*" + Extension))
                lsFiles.Items.Add(Path.GetFileName(file));
        }

        private void lsFiles_SelectedIndexChanged(object sender, EventArgs e)
        {
            string item = (string)lsFiles.SelectedItem;
            if (item != null && !item.StartsWith("[") && item != "..") txName.Text = item;
        }

        private void lsFiles_DoubleClick(object sender, EventArgs e)
        {
            string item = (string)lsFiles.SelectedItem;
            if (item == "..") ShowFolder(Directory.GetParent(Folder).FullName);
            else if (item != null && item.StartsWith("[")) ShowFolder(Path.Combine(Folder, item.Trim('[', ']')));
            else if (item != null) ok_Click(sender, e);
        }

        private void ok_Click(object sender, EventArgs e)
        {
            if (!FolderMode && (txName.Text.Trim() == "" || (!AllowNew && !File.Exists(GetFile)))) return;
            DialogResult = DialogResult.OK;
        }
    }
}
