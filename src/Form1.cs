/*
 * Finds files with identical content under one folder or across every drive and lists them for
 * opening or deletion. A search click clears gDic, then FindDuplicateFile walks directories
 * recursively and groups matching files by CRC32 key, with IsSameContent splitting checksum
 * collisions. FindDuplicateFileComplete then turns every group into grid rows. The scan runs on
 * the UI thread; Application.DoEvents lets a second click on the search button clear bStartFind,
 * which the recursion checks on entry to each directory. Row numbers of the form group-position
 * drive the batch mark, and the delete button removes files whose IsDelete cell holds 1.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;

namespace DuplicateFileFinder
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// True while a scan is running; the search button reads it to choose between starting and
        /// cancelling, and FindDuplicateFile returns early once it is false.
        /// </summary>
        private bool bStartFind;
        /// <summary>
        /// Created in Form1_Load and used to get each matching file's CRC32 string.
        /// </summary>
        private ComputerHash cComputerHash;
        /// <summary>
        /// Extension filter captured when a search starts: "*.*" accepts every file, otherwise it
        /// is compared with Path.GetExtension, which includes the dot, so ".jpg" matches a file
        /// named a.jpg.
        /// </summary>
        private String gsFileType;
        /// <summary>
        /// Maps a CRC32 string to every path of the same content, in the order found; other content
        /// with the same CRC32 goes under "CRC32/2" and so on. It is cleared at the
        /// start of each search, so results never mix runs.
        /// </summary>
        private Dictionary<string, List<string>> gDic;

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Must run before any search, since btnFind_Click clears gDic and FindDuplicateFile hashes
        /// through cComputerHash.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            cComputerHash = new ComputerHash();
            gDic = new Dictionary<string, List<String>>();
            toolStripStatusLabel1.Text = "欢迎使用海鸥查找重复文件软件！";
            // Selects the first item of the drop-down list, so by default every extension is
            // searched.
            cmbFileType.Text = "*.*";
        }

        private void btnOpenPath_Click(object sender, EventArgs e)
        {
            var fDlg = new FolderBrowserDialog();
            if (fDlg.ShowDialog() == DialogResult.OK)
            {
                string path = fDlg.SelectedPath;
                comboBoxPath.Text = path;
                // Choosing a folder also switches the search mode to the given path.
                radioButtonPath.Checked = true;
            }
        }

        private void btnFind_Click(object sender, EventArgs e)
        {
            if (!bStartFind)
            {
                // Old rows and groups go first; gsFileType is read once here, so changing the
                // combo during a scan has no effect on it.
                dataGridViewDuplicate.Rows.Clear();
                gDic.Clear();
                gsFileType = cmbFileType.Text;
                //1、搜索全盘
                if (radioButtonAllDisk.Checked)
                {
                    btnFind.Text = "取消搜索";
                    bStartFind = true;
                    toolStripStatusLabel1.Text = "正在搜索重复文件！如果文件夹过大，可能花费较长时间，界面出现假死现象，请稍后……";
                    // Repaints the status text before the long, blocking scan begins.
                    Application.DoEvents();
                    // Each drive root, such as "C:\", is scanned in turn; after a cancel the
                    // remaining calls return at once.
                    foreach (var drive in System.IO.DriveInfo.GetDrives())
                    {
                        FindDuplicateFile(drive.Name);
                    }
                }
                else //2、搜索指定路径
                {
                    string path = comboBoxPath.Text.Trim();
                    // An empty or missing folder aborts before bStartFind is set, so the button
                    // stays in its start state.
                    if (path == "")
                    {
                        MessageBox.Show("请选择正确的路径！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        btnOpenPath.Focus();
                        return;
                    }
                    if (!Directory.Exists(path))
                    {
                        MessageBox.Show("请选择正确的路径！", "出错提示", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        return;
                    }
                    // Each searched path goes to the top of the history list; repeats are not
                    // filtered out.
                    comboBoxPath.Items.Insert(0, path);
                    btnFind.Text = "取消搜索";
                    bStartFind = true;
                    toolStripStatusLabel1.Text = "正在搜索重复文件！如果文件夹过大，可能花费较长时间，界面出现假死现象，请稍后……";
                    Application.DoEvents();
                    FindDuplicateFile(path);
                }
                // Runs after both normal completion and cancellation, so a cancelled scan still
                // shows the groups found so far.
                FindDuplicateFileComplete();//扫描完成
            }
            else
            {
                btnFind.Text = "开始搜索";
                // Stays disabled until the cancelled scan unwinds and FindDuplicateFileComplete
                // enables it again.
                btnFind.Enabled = false;
                // The running FindDuplicateFile sits lower on the stack, under the DoEvents call
                // that delivered this click; clearing the flag makes it unwind at the next
                // directory it enters.
                bStartFind = false;
                toolStripStatusLabel1.Text = "您取消了搜索任务！";
            }
        }

        /// <summary>
        /// Scans one folder's files, then recurses into each subfolder; returns 1 when cancelled or
        /// when an exception stops this folder, else 0.
        /// </summary>
        private int FindDuplicateFile(string sParaPath)
        {
            if (bStartFind == false)
            {
                return 1;//如果取消搜索，就退出，用来显示取消搜索后的结果
            }
            // For "D:\$Recycle.Bin" this yields "$Recycle.Bin", which is skipped regardless of
            // case; a drive root like "C:\" yields an empty name and is scanned.
            String name = sParaPath.Substring(sParaPath.LastIndexOf("\\") + 1);
            //查询最后一个\的索引，只显示最后的文件名,这样不用进一步判断是否以\结尾了。
            if (name.ToLower() == "$recycle.bin")
            {
                return 0;//对于回收站，跳过
            }

            string sHash = string.Empty;
            // Paths that are not existing directories fall through and return 0.
            if (Directory.Exists(sParaPath))
            {
                try
                {
                    string[] sArrFilePath = Directory.GetFiles(sParaPath);
                    for (int i = 0; i < sArrFilePath.Length; i++)
                    {
                        #region 搜索过程
                        string sFilePath = sArrFilePath[i];
                        toolStripStatusLabel1.Text = "正在查找：" + sFilePath;
                        // Pumping messages for every file keeps the window responsive, and it is
                        // where a cancel click gets handled.
                        Application.DoEvents();
                        //如果扩展名与指定的匹配，才计算其校验好，否则跳过
                        String sFileType = Path.GetExtension(sFilePath);//扩展名
                        if (gsFileType == "*.*" || gsFileType.CompareTo(sFileType) == 0)
                        {
                            sHash = cComputerHash.GetCRC32String(sFilePath);
                            // Files that share a checksum but differ in content are keyed apart,
                            // as "checksum/2", "checksum/3" and so on.
                            string sKey = sHash;
                            // Example: with "1A2B" holding file A, a file B of other content but
                            // the same checksum moves on to "1A2B/2"; a later copy of B checks
                            // "1A2B", differs, then matches at "1A2B/2" and stops. Each key is
                            // compared only with its first file.
                            for (int n = 2; gDic.ContainsKey(sKey) && !IsSameContent(gDic[sKey][0], sFilePath); n++)
                            {
                                sKey = sHash + "/" + n;
                            }
                            //当Key = sKey的值尚未添加到Dictionary，则重建一个List泛型类，添加该key与value，否则将当前值加到List泛型类的下一个位置
                            if (!gDic.ContainsKey(sKey))
                            {
                                List<string> lListFileNames = new List<string>();
                                lListFileNames.Add(sFilePath);
                                gDic.Add(sKey, lListFileNames);
                            }
                            else
                            {
                                gDic[sKey].Add(sFilePath);
                            }
                        }
                        #endregion
                    }
                    //重新初始化string数组
                    sArrFilePath = Directory.GetDirectories(sParaPath);
                    //遍历子文件夹
                    for (int i = 0; i < sArrFilePath.Length; i++)
                    {
                        string sDirPath = sArrFilePath[i];
                        FindDuplicateFile(sDirPath);//递归函数使用了if (bStartFind == false)来退出，不需要根据返回值来判断，所以影响面很小，可以立即使用
                    }
                }
                catch (Exception)
                {
                    // Any exception, such as a denied folder or an unreadable file inside
                    // IsSameContent, ends this folder's scan including its remaining subfolders,
                    // and the parent goes on with its next subfolder.
                    return 1;
                }
            }
            return 0;
        }

        /// <summary>
        /// Compares two files byte by byte, and differing lengths return false without reading. The
        /// loop ends when both streams return -1 together, which means every byte matched.
        /// </summary>
        private static bool IsSameContent(string sFilePath1, string sFilePath2)
        {
            using (FileStream fileStream1 = File.OpenRead(sFilePath1))
            using (FileStream fileStream2 = File.OpenRead(sFilePath2))
            {
                if (fileStream1.Length != fileStream2.Length)
                {
                    return false;
                }
                int nByte;
                do
                {
                    nByte = fileStream1.ReadByte();
                    if (nByte != fileStream2.ReadByte())
                    {
                        return false;
                    }
                } while (nByte != -1);
                return true;
            }
        }

        /// <summary>
        /// Lists only contents shared by two or more files. Background colour alternates per
        /// group, not per row.
        /// </summary>
        private void FindDuplicateFileComplete()
        { //作为搜索完成后的统一行为
            //1、设置显示
            btnFind.Text = "开始搜索";
            //2、让重复的文件显示在DataGridView上并设置参数
            bStartFind = false;

            int nRowIndex;
            string strXuhao = "";
            DataGridViewRow dataGridViewRow;//组之内的颜色交错，
            //先遍历ListDuplicate，挑选以关键字，list个数>=2，这样小于2的被抛弃了
            bool bColorRow = false;
            FileInfo fileInfo;//用于获取文件大小和修改时间
            int OuterPosition = 0; //OuterPosition在内循环结束后，序号加一
            int InnerPosition = 0; //InnerPosition是内循环的位置，第1，2，3 ，，，，若end，序号清零
            foreach (var de in gDic)
            {
                var list = de.Value;

                if (list.Count >= 2)
                {
                    // The group number counts only listed groups, so numbers run 1, 2, 3 without
                    // gaps.
                    OuterPosition++; //OuterPosition是外循环的位置，第1，2，3 ，，，，若end，不清零
                    InnerPosition = 0;
                    foreach (string sFileName in list)
                    {
                        nRowIndex = dataGridViewDuplicate.Rows.Add();
                        dataGridViewRow = dataGridViewDuplicate.Rows[nRowIndex];

                        if (bColorRow)
                        {
                            dataGridViewRow.DefaultCellStyle.BackColor = Color.Bisque;
                        }

                        InnerPosition++;
                        // Example: the second file of the third listed group gets "3-2";
                        // btnBatSelectFile relies on this form.
                        strXuhao = OuterPosition.ToString() + "-" + InnerPosition.ToString();
                        dataGridViewRow.Cells["xuhao"].Value = strXuhao;
                        dataGridViewRow.Cells["FileName"].Value = Path.GetFileName(sFileName);
                        dataGridViewRow.Cells["FilePath"].Value = Path.GetDirectoryName(sFileName);

                        // Size and modification time are read now, when rows are built, not during
                        // the scan.
                        fileInfo = new FileInfo(sFileName);
                        dataGridViewRow.Cells["FileSize"].Value = fileInfo.Length;
                        dataGridViewRow.Cells["ModifyTime"].Value = fileInfo.LastWriteTime;
                        // Shows the plain checksum, so the key "1A2B/2" displays as "1A2B".
                        dataGridViewRow.Cells["CRC"].Value = de.Key.Split('/')[0];
                    }
                    bColorRow = !bColorRow;//加完一组后换一次标志
                }

            }
            //3、注意启用button
            btnFind.Enabled = true;
            toolStripStatusLabel1.Text = "搜索完毕！";
        }

        /// <summary>
        /// Rebuilds the full path from the row's folder and name cells and passes it, quoted, to
        /// Explorer, which opens it with its associated program; a file that no longer exists is
        /// ignored.
        /// </summary>
        private void OpenFile(DataGridView dgv, int nIndex)
        {
            string sFileName = dataGridViewDuplicate.Rows[nIndex].Cells["FileName"].Value.ToString();
            string sFilePath = dataGridViewDuplicate.Rows[nIndex].Cells["FilePath"].Value.ToString();
            string sFullPath = Path.Combine(sFilePath, sFileName);
            if (!File.Exists(sFullPath))
            {
                return;
            }
            ProcessStartInfo startInfo = new ProcessStartInfo("Explorer.exe");
            startInfo.Arguments = "\"" + sFullPath + "\"";
            Process.Start(startInfo);
        }

        private void o打开文件ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // CurrentRow is read only when there are rows; a double-click on the grid also routes
            // here.
            if (dataGridViewDuplicate.Rows.Count ==0)
            {
                return;
            }
            int nIndex = dataGridViewDuplicate.CurrentRow.Index;
            OpenFile(dataGridViewDuplicate, nIndex);
        }

        private void f打开所在文件夹ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (dataGridViewDuplicate.Rows.Count ==0)
            {
                return;
            }
            int nIndex = dataGridViewDuplicate.CurrentRow.Index;
            OpenFilePath(dataGridViewDuplicate, nIndex);
        }

        /// <summary>
        /// Uses the same path rebuild as OpenFile, but the /select, switch opens the containing
        /// folder with the file highlighted.
        /// </summary>
        private void OpenFilePath(DataGridView dgv, int nIndex)
        {
            string sFileName = dataGridViewDuplicate.Rows[nIndex].Cells["FileName"].Value.ToString();
            string sFilePath = dataGridViewDuplicate.Rows[nIndex].Cells["FilePath"].Value.ToString();
            string sFullPath = Path.Combine(sFilePath, sFileName);
            if (!File.Exists(sFullPath))
            {
                return;
            }
            ProcessStartInfo startInfo = new ProcessStartInfo("Explorer.exe");
            startInfo.Arguments = " /select,\"" + sFullPath + "\"";
            Process.Start(startInfo);
        }

        private void btnOpenSelectedFile_Click(object sender, EventArgs e)
        {
            if (dataGridViewDuplicate.Rows.Count == 0)
            {
                return;
            }
            int nIndex = dataGridViewDuplicate.CurrentRow.Index;
            OpenFile(dataGridViewDuplicate, nIndex);
        }

        private void btnOpenSelectedPath_Click(object sender, EventArgs e)
        {
            if (dataGridViewDuplicate.Rows.Count == 0)
            {
                return;
            }
            int nIndex = dataGridViewDuplicate.CurrentRow.Index;
            OpenFilePath(dataGridViewDuplicate, nIndex);
        }

        private void btnBatSelectFile_Click(object sender, EventArgs e)
        {
            //批量删除序号>=2的所有的文件，先遍历
            int row = dataGridViewDuplicate.RowCount;
            if (row == 0)
            {
                return;
            }
            string sXuhao = "";
            DataGridViewRow dataGridViewRow;
            for (int i = 0; i < row; i++)
            {
                dataGridViewRow = dataGridViewDuplicate.Rows[i];
                sXuhao = dataGridViewRow.Cells["xuhao"].Value.ToString();
                // Marks every row except the first of each group, so one copy of each content
                // survives: "3-1" stays unmarked, "3-2" and "12-11" are marked, and "12-1" is not.
                // Rows already marked stay marked.
                if (sXuhao.Length >= 3 && sXuhao.Substring(sXuhao.Length - 2, 2) != "-1")
                {
                    // The integer 1 works because the delete handler compares the value's text
                    // with "1", which also matches the column's TrueValue when the user ticks a
                    // box.
                    dataGridViewRow.Cells["IsDelete"].Value = 1;
                }
            }
        }

        private void btnDeleteSelectedFile_Click(object sender, EventArgs e)
        {
            //批量删除被标记了的序号>=2的所有的文件，先遍历
            int nRowCount = dataGridViewDuplicate.RowCount;
            if (nRowCount == 0)
            {
                return;
            }
            DataGridViewRow dataGridViewRow;
            // The row count is fixed before the loop; deleted rows are hidden rather than removed,
            // so the indexes stay valid.
            for (int i = 0; i < nRowCount; i++)
            {
                dataGridViewRow = dataGridViewDuplicate.Rows[i];
                if ((dataGridViewRow.Cells["IsDelete"].Value != null) &&
                    (dataGridViewRow.Cells["IsDelete"].Value.ToString() == "1"))
                {
                    String strFilePath = dataGridViewRow.Cells["FilePath"].Value.ToString();
                    String strFileName = dataGridViewRow.Cells["FileName"].Value.ToString();
                    String strFullFileName = strFilePath + "\\" + strFileName;
                    // Files already gone, or that fail to delete, keep their row visible and are
                    // passed over without notice.
                    if (File.Exists(strFullFileName))
                    {
                        try
                        {
                            File.Delete(strFullFileName);
                            dataGridViewRow.Visible = false;//不用从datagridview其中移除，所以直接不可见就可以了
                        }
                        catch (Exception)
                        {
                            
                        }        
                    }
                }
            }
            toolStripStatusLabel1.Text = "删除完毕！";
        }

        private void 全盘搜索AToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only selects the mode and moves focus to the search button; no search starts here.
            this.radioButtonAllDisk.Checked = true;
            btnFind.Focus();
        }

        private void 指定路径SToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.radioButtonPath.Checked = true;
            btnOpenPath.Focus();
        }

        private void 帮助HToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the About window without blocking, owned by this form.
            var frmAbout =new About();
            frmAbout.Owner = this;
            frmAbout.Show();
        }

        //窗体关闭事件要求判断是否需要升级，考虑到触发率过高，使用随机数作为筛选
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Roughly every second close launches the updater.
            if (new Random().Next() % 2 == 0)
            {
                StartUpdate();
            }
        }

        //用于启动更新程序
        protected void StartUpdate()
        {
            string strCurPath = Application.StartupPath;
            string strFilePath = strCurPath + "\\\\" + "update.exe";
            // A pending update.exe.new is moved into place first, so the newest updater is the one
            // that starts.
            RenameNewFile("update.exe");
            if (!File.Exists(strFilePath))
            {
                return;
            }

            ProcessStartInfo Info = new ProcessStartInfo();
            Info.FileName = strFilePath;
            Info.Arguments = "查找重复文件软件:DuplicateFileFinder";
            Info.WindowStyle = ProcessWindowStyle.Minimized;
            Info.WorkingDirectory = strCurPath;
            try
            {
                // A failed start is ignored, so closing the form goes on.
                Process.Start(Info);
            }
            catch (Win32Exception)
            {


            }
        }

        //用于将xx.exe.new文件改成xxx.exe
        protected void RenameNewFile(string sFileName)
        {
            //filename="update.exe"这样传入
            string sNewFileName = sFileName + ".new";
            string sCurPath = Application.StartupPath;
            string sFullFileName = sCurPath + "\\" + sFileName;
            string sFullNewFileName = sCurPath + "\\" + sNewFileName;
            // Without a .new file nothing changes; otherwise any existing target is deleted and
            // the new file is moved over it.
            if (!File.Exists(sFullNewFileName))
            {
                return;
            }
            bool bExist = File.Exists(sFullFileName);

            FileInfo tmpFileInfo;
            if (!bExist)
            {//如果目标文件xxx.exe不存在，则直接移动。
                tmpFileInfo = new FileInfo(sFullNewFileName);
                tmpFileInfo.MoveTo(sFullFileName);
            }
            else
            {//如果目标文件xxx.exe存在，则先删除xxx.exe再移动其xxx-new.exe
                File.Delete(sFullFileName);
                tmpFileInfo = new FileInfo(sFullNewFileName);
                tmpFileInfo.MoveTo(sFullFileName);
            }
        }
    }
}
