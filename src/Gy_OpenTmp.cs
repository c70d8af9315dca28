/*
 * Lists the print templates kept for one document model, lets the user add, rename or delete them,
 * and hands the chosen template name back to the caller. The caller fills sBillName and
 * sBillModel, and optionally a one-shot sCondition, before showing the form. Load puts the form in
 * list mode, and the timer's first tick loads the list once. InputMode decides through RefreshTool
 * whether the list page or the edit page is shown. Edits run WriteClass, then Save, then Display;
 * a pick through fh or a double-click fills sOpenTmp and OKTag and hides the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SQLHelper;
using Pub_Class;

namespace BLL
{
    public partial class Gy_OpenTmp : Form
    {
        #region 变量声明

        private const string ViewName = "h_v_Gy_OpenTmpList";
        private const string ModName = "打印模板";
        /// <summary>
        /// Grid column indexes, found by header text in Display after each reload; 0 both before
        /// the first load and when a header is missing.
        /// </summary>
        private int HItemIDCol = 0;
        private int HNumberCol = 0;
        private int HOpenTmpCol = 0;
        /// <summary>
        /// oCn runs the list query; oOpenTmp writes records (add, modify, delete) from its own
        /// oModel; oOpenTmpHlp reads one record by ID into its oModel.
        /// </summary>
        ClsCN oCn = new ClsCN();
        ClsGy_OpenTmp_Ctl oOpenTmp = new ClsGy_OpenTmp_Ctl();
        ClsGy_OpenTmp_View oOpenTmpHlp = new ClsGy_OpenTmp_View();
        public ClsPub.Enum_InputMode InputMode;
        /// <summary>
        /// Key of the record on the edit page: set by ShowData, reset to 0 by Sub_Clear, and used
        /// by Save in ModifyRow mode.
        /// </summary>
        public long HItemID;
        /// <summary>
        /// Raw text appended right after the view name in Display; it is used for a single load and
        /// then cleared, so later refreshes fall back to filtering on sBillModel.
        /// </summary>
        public string sCondition;
        // NO until the user picks a template, so a dialog closed with the window's X reports
        // nothing chosen.
        public ClsPub.Enum_OKTag OKTag = ClsPub.Enum_OKTag.NO;
        public string sBillName;
        public string sBillModel;
        public string sOpenTmp;
        private TreeNode CurNode = new TreeNode();

        #endregion 变量声明

        #region 窗体基本：打开、关闭、加载
        public Gy_OpenTmp()
        {
            InitializeComponent();
        }
        private void Gy_OpenTmp_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Runs only when the form really closes; hiding it through tc, fh or a double-click
            // does not save the layout here.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        private void Gy_OpenTmp_Load(object sender, EventArgs e)
        {
            initGrid();
            // List mode must be set before RefreshTool, which picks the visible tab page from
            // InputMode; the rows themselves arrive on the timer's first tick.
            InputMode = ClsPub.Enum_InputMode.LookOver;
            RefreshTool();
        }
        #endregion 窗体基本：打开、关闭、加载

        #region 控件响应
        #region tc 退出
        private void tc_Click(object sender, EventArgs e)
        {
            // Hides the form instead of closing it, so the caller can still read the public fields
            // afterwards.
            OKTag = ClsPub.Enum_OKTag.NO;
            Visible = false;
        }
        #endregion tc 退出
        #region xs (显示)
        private void xs_Click(object sender, EventArgs e)
        {
            Display();
        }
        #endregion
        #region 查询
        private void cx_Click(object sender, EventArgs e)
        {
            Display();
        }
        #endregion
        #endregion 控件响应
        #region 自定义函数
        #region AddNew
        private void AddNew()
        {
            InputMode = ClsPub.Enum_InputMode.AddRow;
            Init();
        }
        #endregion AddNew
        #region Fun_GetCol
        /// <summary>
        /// 功能说明:按列标题获取列号
        /// </summary>
        /// <returns>列号，未找到时返回0</returns>
        private int Fun_GetCol(string sCol)
        {

            for (int i = 0; i < grdMain.ColumnCount; i++)
            {
                // The header and the wanted name are both trimmed and upper-cased, so a header
                // "hitemid " matches "HItemID"; a null header compares as empty.
                if (ClsPub.isStrNull(grdMain.Columns[i].HeaderText).ToUpper().Trim() == sCol.Trim().ToUpper())
                {
                    return i;
                }
            }
            // A miss returns 0, the same as a match on the first column.
            return 0;
        }
        #endregion Fun_GetCol
        #region RefreshTool
        private void RefreshTool()
        {
            // Focus leaves the pages before they are removed: under Mono, removing the page that
            // holds the focused control fails once no page is left to select.
            ActiveControl = stTab;
            // Only one tab page is kept in the control at a time: both are removed and the needed
            // one is added back, so the user cannot switch to the other page by its tab.
            if (InputMode == ClsPub.Enum_InputMode.LookOver)
            {
                stTab.SelectedIndex = 0;
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Add(tabPage1);
                grdMain.Enabled = true;
                tc.Enabled = true;
                yl.Enabled = true;
                xz.Enabled = true;
                sc.Enabled = true;
                xs.Enabled = true;
            }
            else
            {
                stTab.SelectedIndex = 1;
                stTab.TabPages.Remove(tabPage1);
                stTab.TabPages.Remove(tabPage2);
                stTab.TabPages.Add(tabPage2);
                // While editing, the grid and every list action are disabled and only tc stays
                // usable, so the current row cannot change under the edit page.
                grdMain.Enabled = false;
                tc.Enabled = true;
                yl.Enabled = false;
                xz.Enabled = false;
                sc.Enabled = false;
                xs.Enabled = false;
            }
        }
        #endregion
        #region Delete
        public void Delete()
        {
            if (AllowRow() == true)
            {
                if (MessageBox.Show("确定要删除当前项目？", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
                {
                    // The ID is read from the column found by Fun_GetCol("HItemID"), which Display
                    // sets after each reload.
                    long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                    // The record is looked up again first; if it is already gone, the delete is
                    // skipped with no message.
                    if (oOpenTmpHlp.GetInfoByID(sItemID) == true)
                    {
                        if (oOpenTmp.DeleteByID(sItemID))
                        {
                            MessageBox.Show("删除项目成功！", "提示");
                            Display();
                        }
                        else
                            MessageBox.Show("删除项目失败！" + ClsPub.sExeReturnInfo, "提示");
                    }
                }
            }
        }
        #endregion Delete
        #region cmdCancel
        private void cmdCancel_Click(object sender, EventArgs e)
        {
            InputMode = ClsPub.Enum_InputMode.LookOver;
            RefreshTool();
        }
        #endregion cmdCancel
        #region cmdOK
        private void cmdOK_Click(object sender, EventArgs e)
        {
            // A blank template name stops here, before anything is written.
            if (WriteClass() == false) return;
            if (Save() == true)
            {
                MessageBox.Show("保存完毕！","提示");
            }
            else
            {
                MessageBox.Show("保存失败！原因：" + ClsPub.sExeReturnInfo,"提示");
            }
            // After a modify the form returns to the list; after an add it stays on the edit page,
            // cleared by Save for the next entry.
            if (InputMode == ClsPub.Enum_InputMode.ModifyRow)
            {
                InputMode = ClsPub.Enum_InputMode.LookOver;
                RefreshTool();
            }
        }
        #endregion cmdOK
        #region sc 删除
        private void sc_Click(object sender, EventArgs e)
        {
            Delete();
        }
        #endregion
        #region xz 新增
        private void xz_Click(object sender, EventArgs e)
        {
            InputMode = ClsPub.Enum_InputMode.AddRow;
            Init();
            // These two read-only boxes keep their values through Sub_Clear, so every new template
            // is stored under the caller's document name and model.
            txtHNumber.Text = sBillName;
            txtHName.Text = sBillModel;
        }
        #endregion xz 新增
        #region Modify（修改行）
        private void Modify()
        {
            if (AllowRow() == true)
            {
                // InputMode must change before Init, because Init loads the current row only
                // outside AddRow mode.
                InputMode = ClsPub.Enum_InputMode.ModifyRow;
                RefreshTool();
                Init();
            }
        }
        #endregion Modify（修改行）
        #region xg 修改
        private void xg_Click(object sender, EventArgs e)
        {
            Modify();
        }
        #endregion
        #region AllowRow(是否允许维护在行)
        private bool AllowRow()
        {
            // A current row is the only precondition that Modify and Delete need before reading
            // grdMain.CurrentRow.
            if (grdMain.CurrentRow != null) return true;
            else return false;
        }
        #endregion
        #region Init
        private bool Init()
        {
            // In AddRow mode the edit page is cleared and shown; in every other mode the record
            // under the current row is loaded into it.
            if (InputMode == ClsPub.Enum_InputMode.AddRow)
            {
                Sub_Clear();
                RefreshTool();
                return true;
            }
            else
            {
                // Expects a current row; Modify checks one before calling, and Save reaches Init
                // only in AddRow mode.
                long sItemID = ClsPub.isLong(grdMain.Rows[grdMain.CurrentRow.Index].Cells[HItemIDCol].Value);
                if (oOpenTmpHlp.GetInfoByID(sItemID) == true)
                {
                    ShowData(sItemID);
                    return true;
                }
                else
                {
                    MessageBox.Show("您选择的项目已经不存在！" + ClsPub.sExeReturnInfo, "提示");
                    return false;
                }
            }
        }
        #endregion Init
        #region Save（保存）
        private bool Save()
        {
            // After a successful add, Init clears the template name and HItemID for the next entry,
            // keeping the document's name and model, then the list is reloaded.
            if (InputMode == ClsPub.Enum_InputMode.AddRow)
            {
                // AddNew and ModifyByID store whatever WriteClass last put into oOpenTmp.oModel,
                // so WriteClass must run first, as cmdOK_Click does.
                if (oOpenTmp.AddNew() == true)
                {
                    Init();
                }
                else
                {
                    return false;
                }
                Display();
            }
            if (InputMode == ClsPub.Enum_InputMode.ModifyRow)
            {
                // HItemID is the ID that ShowData loaded when the edit began.
                if (oOpenTmp.ModifyByID(HItemID) == false)
                {
                    return false;
                }
                Display();
            }
            return true;
        }
        #endregion Save（保存）
        #region bclk 保存列宽
        private void bclk_Click(object sender, EventArgs e)
        {
            // Writes the current column layout under the form's name in the application path; Load
            // and Display read it back.
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        #endregion 保存列宽
        #region mrlk 默认列宽
        private void mrlk_Click(object sender, EventArgs e)
        {
            // Resets the grid layout and saves it at once, so the reset holds the next time the
            // form opens.
            ClsPub.DefaultGridView(grdMain);
            ClsPub.SaveGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        #endregion 默认列宽
        #region timer
        private void timer1_Tick(object sender, EventArgs e)
        {
            // The timer is turned off before loading so the list loads only once; the tick comes
            // after Load, when the form is already on screen.
            timer1.Enabled = false;
            Display();
        }
        #endregion
        #region grd_Main 双击
        private void grdMain_DblClick(object sender, EventArgs e)
        {
        }
        #endregion
        #region initGrid()
        /// <summary>
        /// 功能说明:初始化初始化显示的格式（显示宽度，可排序）
        /// </summary>
        private void initGrid()
        {
            //设置被选中行的颜色
            grdMain.RowsDefaultCellStyle.SelectionForeColor = Color.White;
            // Both the row default style and the grid default style get the same selection
            // colours.
            grdMain.RowsDefaultCellStyle.SelectionBackColor = Color.DarkCyan;
            grdMain.DefaultCellStyle.SelectionBackColor = Color.DarkCyan;
            grdMain.DefaultCellStyle.SelectionForeColor = Color.White;
            //设置单元格内容的对齐方式
            grdMain.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            grdMain.ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
            //整行选中
            grdMain.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            //设置禁止编辑
            grdMain.ReadOnly = true;
            //禁止改变行高度
            grdMain.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            grdMain.EnableHeadersVisualStyles = false;
            grdMain.AllowUserToAddRows = false;			//设置不显示添加行
            grdMain.AllowUserToDeleteRows = false;		//设置不允许删除行
            grdMain.AllowUserToResizeColumns = true;	//设置可调整列宽度
            grdMain.AllowUserToResizeRows = false;		//设置禁止调整行高度
            grdMain.AllowUserToOrderColumns = true;		//设置可排序列
            grdMain.BackgroundColor = Color.White;
            grdMain.GridColor = Color.LightGray;
            grdMain.ShowCellToolTips = true;			//显示单元格提示信息
            grdMain.CellBorderStyle = DataGridViewCellBorderStyle.RaisedVertical;

            //从.grd文件中获得显示的格式
            ClsPub.GetGridView(grdMain, this.Name, ClsPub.AppPath);
        }
        #endregion initGrid()
        #region Fun_Display
        /// <summary>
        /// 功能说明:显示数据
        /// </summary>
        private void Display()
        {
            DataSet oDataSet;
            String sSql;
            String sOrderBy = "";

            #region 创建sql语句

            // A non-empty sCondition must begin with a space or " where ..."; the order-by text is
            // added after it.
            if (ClsPub.isStrNull(sCondition) != "")
            {
                sSql = "Select * from h_v_Gy_OpenTmpList" + sCondition + sOrderBy + " order by HItemID";
            }
            else
            {
                // Single quotes are doubled so the model name stays one SQL string: a model A'B
                // becomes 'A''B'.
                sSql = "Select * from h_v_Gy_OpenTmpList where HName='" + ClsPub.isStrNull(sBillModel).Replace("'", "''") + "' order by HItemID";
            }
            #endregion

            // On failure the method returns null and leaves the reason in ClsPub.sExeReturnInfo,
            // which the message box shows.
            oDataSet = oCn.RunProcReturn(sSql, ViewName, ref ClsPub.sExeReturnInfo);
            if (oDataSet == null)
            {
                MessageBox.Show("显示失败！原因：" + ClsPub.sExeReturnInfo);
                return;
            }
            grdMain.DataSource = oDataSet.Tables[0].DefaultView;
            for (int i = 0; i < grdMain.ColumnCount; i++)
            {
                grdMain.Columns[i].Width = 100;
                // Columns whose header starts with h or H, such as HItemID, are hidden; the others
                // are shown at 100 pixels wide.
                if (grdMain.Columns[i].HeaderText.Substring(0, 1).ToLower() == "h")
                {
                    grdMain.Columns[i].Visible = false;
                }
                else
                {
                    grdMain.Columns[i].Visible = true;
                }
            }
            ClsPub.GetGridView(grdMain, this.Name, ClsPub.AppPath);
            // Column indexes are looked up again after each bind, since a saved layout or a
            // different view can reorder the columns.
            HItemIDCol = Fun_GetCol("HItemID");
            HOpenTmpCol = Fun_GetCol("模板名称");
            // Clearing sCondition makes any caller-given filter apply to the first load only.
            sCondition = "";
        }
        #endregion Fun_Display
        #region ShowData
        private void ShowData(long sItemID)
        {
            // If the record is missing, the edit boxes and HItemID keep their old values.
            if (oOpenTmpHlp.GetInfoByID(sItemID) == true)
            {
                txtHNumber.Text = oOpenTmpHlp.oModel.HNumber;
                txtHName.Text = oOpenTmpHlp.oModel.HName;
                txtHModel.Text = oOpenTmpHlp.oModel.HModel;
                // Keeps the record's ID so a later Save in ModifyRow mode updates this record.
                HItemID = oOpenTmpHlp.oModel.HItemID;
            }
        }
        #endregion ShowData
        #region Fun_WriteClass
        /// <summary>
        /// 功能说明:把界面上填入的值保存到模型中
        /// </summary>
        /// <returns>true：成功！false：失败！</returns>
        private bool WriteClass()
        {
            if (AllowSave() == false)
            {
                return false;
            }
            // Text is trimmed before it goes into the model, so surrounding spaces are never
            // stored.
            oOpenTmp.oModel.HNumber = txtHNumber.Text.Trim();
            oOpenTmp.oModel.HName = txtHName.Text.Trim();
            oOpenTmp.oModel.HModel = txtHModel.Text.Trim();
            return true;
        }
        #endregion
        #region AllowSave
        private bool AllowSave()
        {
            // Only the template name is checked; the document name and model come from the caller.
            if (txtHModel.Text.Trim() == "")
            {
                MessageBox.Show("模板名称不能为空!", "提示");
                return false;
            }
            return true;
        }
        #endregion
        #region Sub_Clear
        private void Sub_Clear()
        {
            foreach (Control sControl in tabPage2.Controls)
            {
                // Controls are matched by exact type name, so a subclass of these types is not
                // cleared.
                switch (sControl.GetType().Name)
                {
                    case "ListBox":
                        ((ListBox)sControl).Items.Clear();
                        break;
                    case "CheckBox":
                        ((CheckBox)sControl).Checked = false;
                        break;
                    case "RadioButton":
                        break;
                    // Read-only boxes hold the caller's document and are kept for the next entry.
                    case "TextBox":
                        if (!((TextBox)sControl).ReadOnly) ((TextBox)sControl).Text = "";
                        break;
                    case "DateTimePicker":
                        ((DateTimePicker)sControl).Value = System.DateTime.Today;
                        break;
                }
            }
            // Resetting HItemID shows that the edit page no longer holds a stored record.
            HItemID = 0;
        }
        #endregion
        #region 返回
        /// <summary>
        /// The chosen name goes into sOpenTmp before the form is hidden, so the caller reads it
        /// together with OKTag = Yes; with no row to choose the dialog stays open.
        /// </summary>
        private void fh_Click(object sender, EventArgs e)
        {
            if (DataBack() == false) return;
            OKTag = ClsPub.Enum_OKTag.Yes;
            this.Visible = false;
        }
        private bool DataBack()
        {
            // False when there is no current row, so the callers neither hide nor set OKTag.
            if (grdMain.CurrentRow == null) return false;
            // The template name is taken from the "模板名称" column; a null database value gives an
            // empty string.
            sOpenTmp = grdMain.Rows[grdMain.CurrentRow.Index].Cells[HOpenTmpCol].Value.ToString();
            return true;
        }

        private void grdMain_DoubleClick(object sender, EventArgs e)
        {
            // A double-click picks the template the same way as fh: the name is filled in first,
            // then the form reports Yes and hides.
            if (DataBack() == false) return;
            OKTag = ClsPub.Enum_OKTag.Yes;
            this.Visible = false;
        }

        #endregion
        #endregion 自定义函数


    }
}
