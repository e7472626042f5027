namespace DuplicateFileFinder
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.dataGridViewDuplicate = new System.Windows.Forms.DataGridView();
            this.IsDelete = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.xuhao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FilePath = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.FileSize = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ModifyTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.CRC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.o打开文件ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.f打开所在文件夹ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cmbFileType = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxPath = new System.Windows.Forms.ComboBox();
            this.btnOpenPath = new System.Windows.Forms.Button();
            this.radioButtonPath = new System.Windows.Forms.RadioButton();
            this.radioButtonAllDisk = new System.Windows.Forms.RadioButton();
            this.btnFind = new System.Windows.Forms.Button();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.搜索方式MToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.全盘搜索AToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.指定路径SToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.帮助HToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btnOpenSelectedFile = new System.Windows.Forms.Button();
            this.btnOpenSelectedPath = new System.Windows.Forms.Button();
            this.btnBatSelectFile = new System.Windows.Forms.Button();
            this.btnDeleteSelectedFile = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDuplicate)).BeginInit();
            this.contextMenuStrip1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridViewDuplicate
            // 
            this.dataGridViewDuplicate.AllowUserToAddRows = false;
            this.dataGridViewDuplicate.BackgroundColor = System.Drawing.SystemColors.ButtonHighlight;
            this.dataGridViewDuplicate.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dataGridViewDuplicate.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.IsDelete,
            this.xuhao,
            this.FileName,
            this.FilePath,
            this.FileSize,
            this.ModifyTime,
            this.CRC});
            this.dataGridViewDuplicate.ContextMenuStrip = this.contextMenuStrip1;
            this.dataGridViewDuplicate.Location = new System.Drawing.Point(6, 114);
            this.dataGridViewDuplicate.Name = "dataGridViewDuplicate";
            this.dataGridViewDuplicate.RowHeadersVisible = false;
            this.dataGridViewDuplicate.RowTemplate.Height = 23;
            this.dataGridViewDuplicate.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridViewDuplicate.Size = new System.Drawing.Size(880, 386);
            this.dataGridViewDuplicate.TabIndex = 1;
            this.dataGridViewDuplicate.DoubleClick += new System.EventHandler(this.o打开文件ToolStripMenuItem_Click);
            // 
            // IsDelete
            // 
            this.IsDelete.FalseValue = "0";
            this.IsDelete.HeaderText = "是否删除";
            this.IsDelete.IndeterminateValue = "0";
            this.IsDelete.Name = "IsDelete";
            this.IsDelete.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.IsDelete.TrueValue = "1";
            this.IsDelete.Width = 60;
            // 
            // xuhao
            // 
            this.xuhao.HeaderText = "序号";
            this.xuhao.Name = "xuhao";
            this.xuhao.Width = 40;
            // 
            // FileName
            // 
            this.FileName.HeaderText = "文件名";
            this.FileName.Name = "FileName";
            this.FileName.Width = 200;
            // 
            // FilePath
            // 
            this.FilePath.HeaderText = "路径";
            this.FilePath.Name = "FilePath";
            this.FilePath.Width = 360;
            // 
            // FileSize
            // 
            this.FileSize.HeaderText = "大小";
            this.FileSize.Name = "FileSize";
            this.FileSize.Width = 80;
            // 
            // ModifyTime
            // 
            this.ModifyTime.HeaderText = "修改时间";
            this.ModifyTime.Name = "ModifyTime";
            this.ModifyTime.Width = 130;
            // 
            // CRC
            // 
            this.CRC.HeaderText = "CRC校验码";
            this.CRC.Name = "CRC";
            this.CRC.Visible = false;
            this.CRC.Width = 82;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.o打开文件ToolStripMenuItem,
            this.f打开所在文件夹ToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(175, 48);
            // 
            // o打开文件ToolStripMenuItem
            // 
            this.o打开文件ToolStripMenuItem.Name = "o打开文件ToolStripMenuItem";
            this.o打开文件ToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.o打开文件ToolStripMenuItem.Text = "(&O)打开文件";
            this.o打开文件ToolStripMenuItem.Click += new System.EventHandler(this.o打开文件ToolStripMenuItem_Click);
            // 
            // f打开所在文件夹ToolStripMenuItem
            // 
            this.f打开所在文件夹ToolStripMenuItem.Name = "f打开所在文件夹ToolStripMenuItem";
            this.f打开所在文件夹ToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.f打开所在文件夹ToolStripMenuItem.Text = "(&F)打开所在文件夹";
            this.f打开所在文件夹ToolStripMenuItem.Click += new System.EventHandler(this.f打开所在文件夹ToolStripMenuItem_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.cmbFileType);
            this.groupBox2.Location = new System.Drawing.Point(654, 38);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(117, 72);
            this.groupBox2.TabIndex = 9;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "文件类型";
            // 
            // cmbFileType
            // 
            this.cmbFileType.AutoCompleteCustomSource.AddRange(new string[] {
            "*.*",
            "*.doc",
            "*.docx",
            "*.txt",
            "*.jpg",
            "*.jpeg",
            "*.mp3",
            "*.exe",
            "*.htm",
            "*.html",
            "*.pdf",
            "*.rar"});
            this.cmbFileType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFileType.FormattingEnabled = true;
            this.cmbFileType.Items.AddRange(new object[] {
            "*.*",
            ".avi",
            ".bmp",
            ".doc",
            ".docx",
            ".exe",
            ".gif",
            ".htm",
            ".html",
            ".ini",
            ".jpg",
            ".jpeg",
            ".mid",
            ".mov",
            ".mp3",
            ".mpg",
            ".mpeg",
            ".pdf",
            ".php",
            ".rar",
            ".rmvb",
            ".tif",
            ".txt",
            ".wav",
            ".xls",
            ".xlsx",
            ".xml",
            ".zip"});
            this.cmbFileType.Location = new System.Drawing.Point(14, 26);
            this.cmbFileType.Name = "cmbFileType";
            this.cmbFileType.Size = new System.Drawing.Size(88, 20);
            this.cmbFileType.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.comboBoxPath);
            this.groupBox1.Controls.Add(this.btnOpenPath);
            this.groupBox1.Controls.Add(this.radioButtonPath);
            this.groupBox1.Controls.Add(this.radioButtonAllDisk);
            this.groupBox1.Location = new System.Drawing.Point(6, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 72);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "搜索方式";
            // 
            // comboBoxPath
            // 
            this.comboBoxPath.FormattingEnabled = true;
            this.comboBoxPath.Location = new System.Drawing.Point(94, 37);
            this.comboBoxPath.Name = "comboBoxPath";
            this.comboBoxPath.Size = new System.Drawing.Size(489, 20);
            this.comboBoxPath.TabIndex = 4;
            // 
            // btnOpenPath
            // 
            this.btnOpenPath.Location = new System.Drawing.Point(589, 37);
            this.btnOpenPath.Name = "btnOpenPath";
            this.btnOpenPath.Size = new System.Drawing.Size(47, 23);
            this.btnOpenPath.TabIndex = 3;
            this.btnOpenPath.Text = "……";
            this.btnOpenPath.UseVisualStyleBackColor = true;
            this.btnOpenPath.Click += new System.EventHandler(this.btnOpenPath_Click);
            // 
            // radioButtonPath
            // 
            this.radioButtonPath.AutoSize = true;
            this.radioButtonPath.Checked = true;
            this.radioButtonPath.Location = new System.Drawing.Point(16, 39);
            this.radioButtonPath.Name = "radioButtonPath";
            this.radioButtonPath.Size = new System.Drawing.Size(71, 16);
            this.radioButtonPath.TabIndex = 2;
            this.radioButtonPath.TabStop = true;
            this.radioButtonPath.Text = "指定路径";
            this.radioButtonPath.UseVisualStyleBackColor = true;
            // 
            // radioButtonAllDisk
            // 
            this.radioButtonAllDisk.AutoSize = true;
            this.radioButtonAllDisk.Location = new System.Drawing.Point(16, 17);
            this.radioButtonAllDisk.Name = "radioButtonAllDisk";
            this.radioButtonAllDisk.Size = new System.Drawing.Size(71, 16);
            this.radioButtonAllDisk.TabIndex = 1;
            this.radioButtonAllDisk.Text = "全盘搜索";
            this.radioButtonAllDisk.UseVisualStyleBackColor = true;
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(777, 48);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(99, 62);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "开始搜索";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
            this.statusStrip1.Location = new System.Drawing.Point(0, 506);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(989, 22);
            this.statusStrip1.TabIndex = 10;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(131, 17);
            this.toolStripStatusLabel1.Text = "toolStripStatusLabel1";
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.搜索方式MToolStripMenuItem,
            this.帮助HToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(989, 25);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // 搜索方式MToolStripMenuItem
            // 
            this.搜索方式MToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.全盘搜索AToolStripMenuItem,
            this.指定路径SToolStripMenuItem});
            this.搜索方式MToolStripMenuItem.Name = "搜索方式MToolStripMenuItem";
            this.搜索方式MToolStripMenuItem.Size = new System.Drawing.Size(88, 21);
            this.搜索方式MToolStripMenuItem.Text = "搜索方式(&M)";
            // 
            // 全盘搜索AToolStripMenuItem
            // 
            this.全盘搜索AToolStripMenuItem.Name = "全盘搜索AToolStripMenuItem";
            this.全盘搜索AToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.全盘搜索AToolStripMenuItem.Text = "全盘搜索(&A)";
            this.全盘搜索AToolStripMenuItem.Click += new System.EventHandler(this.全盘搜索AToolStripMenuItem_Click);
            // 
            // 指定路径SToolStripMenuItem
            // 
            this.指定路径SToolStripMenuItem.Name = "指定路径SToolStripMenuItem";
            this.指定路径SToolStripMenuItem.Size = new System.Drawing.Size(140, 22);
            this.指定路径SToolStripMenuItem.Text = "指定路径(&S)";
            this.指定路径SToolStripMenuItem.Click += new System.EventHandler(this.指定路径SToolStripMenuItem_Click);
            // 
            // 帮助HToolStripMenuItem
            // 
            this.帮助HToolStripMenuItem.Name = "帮助HToolStripMenuItem";
            this.帮助HToolStripMenuItem.Size = new System.Drawing.Size(61, 21);
            this.帮助HToolStripMenuItem.Text = "帮助(&H)";
            this.帮助HToolStripMenuItem.Click += new System.EventHandler(this.帮助HToolStripMenuItem_Click);
            // 
            // btnOpenSelectedFile
            // 
            this.btnOpenSelectedFile.Location = new System.Drawing.Point(890, 164);
            this.btnOpenSelectedFile.Name = "btnOpenSelectedFile";
            this.btnOpenSelectedFile.Size = new System.Drawing.Size(94, 47);
            this.btnOpenSelectedFile.TabIndex = 2;
            this.btnOpenSelectedFile.Text = "打开选中文件";
            this.btnOpenSelectedFile.UseVisualStyleBackColor = true;
            this.btnOpenSelectedFile.Click += new System.EventHandler(this.btnOpenSelectedFile_Click);
            // 
            // btnOpenSelectedPath
            // 
            this.btnOpenSelectedPath.Location = new System.Drawing.Point(890, 238);
            this.btnOpenSelectedPath.Name = "btnOpenSelectedPath";
            this.btnOpenSelectedPath.Size = new System.Drawing.Size(94, 47);
            this.btnOpenSelectedPath.TabIndex = 3;
            this.btnOpenSelectedPath.Text = "打开选中文件路径";
            this.btnOpenSelectedPath.UseVisualStyleBackColor = true;
            this.btnOpenSelectedPath.Click += new System.EventHandler(this.btnOpenSelectedPath_Click);
            // 
            // btnBatSelectFile
            // 
            this.btnBatSelectFile.Location = new System.Drawing.Point(890, 312);
            this.btnBatSelectFile.Name = "btnBatSelectFile";
            this.btnBatSelectFile.Size = new System.Drawing.Size(94, 47);
            this.btnBatSelectFile.TabIndex = 4;
            this.btnBatSelectFile.Text = "批量选中待删除文件";
            this.btnBatSelectFile.UseVisualStyleBackColor = true;
            this.btnBatSelectFile.Click += new System.EventHandler(this.btnBatSelectFile_Click);
            // 
            // btnDeleteSelectedFile
            // 
            this.btnDeleteSelectedFile.Location = new System.Drawing.Point(890, 386);
            this.btnDeleteSelectedFile.Name = "btnDeleteSelectedFile";
            this.btnDeleteSelectedFile.Size = new System.Drawing.Size(94, 47);
            this.btnDeleteSelectedFile.TabIndex = 5;
            this.btnDeleteSelectedFile.Text = "删除选中文件";
            this.btnDeleteSelectedFile.UseVisualStyleBackColor = true;
            this.btnDeleteSelectedFile.Click += new System.EventHandler(this.btnDeleteSelectedFile_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.ClientSize = new System.Drawing.Size(989, 528);
            this.Controls.Add(this.btnDeleteSelectedFile);
            this.Controls.Add(this.btnBatSelectFile);
            this.Controls.Add(this.btnOpenSelectedPath);
            this.Controls.Add(this.btnOpenSelectedFile);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.dataGridViewDuplicate);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "查找重复文件v3.5";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridViewDuplicate)).EndInit();
            this.contextMenuStrip1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView dataGridViewDuplicate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.ComboBox cmbFileType;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBoxPath;
        private System.Windows.Forms.Button btnOpenPath;
        private System.Windows.Forms.RadioButton radioButtonPath;
        private System.Windows.Forms.RadioButton radioButtonAllDisk;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem o打开文件ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem f打开所在文件夹ToolStripMenuItem;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem 帮助HToolStripMenuItem;
        private System.Windows.Forms.Button btnOpenSelectedFile;
        private System.Windows.Forms.Button btnOpenSelectedPath;
        private System.Windows.Forms.Button btnBatSelectFile;
        private System.Windows.Forms.Button btnDeleteSelectedFile;
        private System.Windows.Forms.DataGridViewCheckBoxColumn IsDelete;
        private System.Windows.Forms.DataGridViewTextBoxColumn xuhao;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileName;
        private System.Windows.Forms.DataGridViewTextBoxColumn FilePath;
        private System.Windows.Forms.DataGridViewTextBoxColumn FileSize;
        private System.Windows.Forms.DataGridViewTextBoxColumn ModifyTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn CRC;
        private System.Windows.Forms.ToolStripMenuItem 搜索方式MToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 全盘搜索AToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 指定路径SToolStripMenuItem;
    }
}
