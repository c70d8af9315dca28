/*
 * Tests the print-template dialog Gy_OpenTmp against the live database that ClsCN reaches, reading
 * its private controls by reflection. While the form runs, a WinForms timer answers each message
 * box: it records the box's text in sShown and presses the queued button. Open shows a form and
 * pumps messages until its grid is bound or a box has appeared. Rows are stored under a random
 * model name per test instance, so each test sees only its own templates.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using BLL;
using Npgsql;
using Pub_Class;
using SQLHelper;
using Xunit;

// Drives the dialog as its caller does: sets its fields, shows it, clicks its toolbar and buttons,
// answers its message boxes, and reads the grid, the fields and the database.
public class Gy_OpenTmpTests : IDisposable
{
    /// <summary>
    /// Reaches private instance fields of the form and the message box, and the static sConnection
    /// of ClsCN.
    /// </summary>
    const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
    /// <summary>
    /// Becomes HName of every row a test stores; Stored and the dialog's sBillModel filter on it.
    /// </summary>
    readonly string sModel = "M" + Guid.NewGuid().ToString("N");
    readonly List<Gy_OpenTmp> oForms = new List<Gy_OpenTmp>();
    readonly Queue<string> sAnswers = new Queue<string>();   // buttons to press in the next message boxes, else OK
    readonly List<string> sShown = new List<string>();        // texts of the message boxes shown
    /// <summary>
    /// A Forms timer ticks on the UI thread whenever messages are pumped, including inside the
    /// modal loop of a shown message box, so it can answer a box that blocks the form's handler.
    /// </summary>
    readonly System.Windows.Forms.Timer oAnswer = new System.Windows.Forms.Timer { Interval = 50 };

    public Gy_OpenTmpTests()
    {
        oAnswer.Tick += delegate
        {
            foreach (Form oBox in Application.OpenForms)
            {
                // Boxes are found by the runtime's type name; hidden ones are skipped.
                if (oBox.GetType().Name != "MessageBoxForm" || !oBox.Visible) continue;
                sShown.Add((string)oBox.GetType().GetField("msgbox_text", Any).GetValue(oBox));
                // Each box takes one queued answer; with the queue empty it gets OK.
                string sButton = sAnswers.Count > 0 ? sAnswers.Dequeue() : "OK";
                foreach (Control oButton in oBox.Controls)
                    if (oButton is Button && oButton.Text == sButton) { ((Button)oButton).PerformClick(); return; }
            }
        };
        oAnswer.Start();
    }

    public void Dispose()
    {
        oAnswer.Stop();
        foreach (Gy_OpenTmp oFrm in oForms) oFrm.Dispose();
    }

    Gy_OpenTmp Open(string sCondition = null)
    {
        Gy_OpenTmp oFrm = new Gy_OpenTmp { sBillName = "销售出库单", sBillModel = sModel, sCondition = sCondition };
        oForms.Add(oFrm);
        oFrm.Show();
        // The test either gets a bound grid or, on a failed load, the reported box; waiting for
        // either avoids the full timeout.
        Pump(() => Get<DataGridView>(oFrm, "grdMain").DataSource != null || sShown.Count > 0);
        return oFrm;
    }

    static void Pump(Func<bool> bDone)
    {
        // At most 250 rounds of a 20 ms sleep, about 5 seconds; the last DoEvents runs even when
        // bDone is true at once.
        for (int i = 0; i < 250 && !bDone(); i++) { Application.DoEvents(); Thread.Sleep(20); }
        Application.DoEvents();
    }

    /// <summary>
    /// Looks only at fields declared on Gy_OpenTmp itself.
    /// </summary>
    static T Get<T>(object oFrm, string sName) { return (T)typeof(Gy_OpenTmp).GetField(sName, Any).GetValue(oFrm); }

    static void Click(Gy_OpenTmp oFrm, string sName)
    {
        object oItem = Get<object>(oFrm, sName);
        if (oItem is Button) { ((Button)oItem).Select(); ((Button)oItem).PerformClick(); }   // a click focuses a button
        else ((ToolStripItem)oItem).PerformClick();
        Application.DoEvents();
    }

    static List<string> Names(Gy_OpenTmp oFrm)
    {
        List<string> sNames = new List<string>();
        // A row whose 模板名称 cell holds null throws here.
        foreach (DataGridViewRow oRow in Get<DataGridView>(oFrm, "grdMain").Rows) sNames.Add(oRow.Cells["模板名称"].Value.ToString());
        return sNames;
    }

    static void Select(Gy_OpenTmp oFrm, int iRow)
    {
        DataGridView grdMain = Get<DataGridView>(oFrm, "grdMain");
        grdMain.CurrentCell = grdMain.Rows[iRow].Cells["模板名称"];
    }

    DataTable Stored()
    {
        string sReturn = "";
        // If the query fails, RunProcReturn gives null and Tables throws, failing the test at this
        // point.
        return new ClsCN().RunProcReturn("select * from Gy_OpenTmp where HName=@m order by HItemID", "t", ref sReturn,
            new NpgsqlParameter("m", sModel)).Tables[0];
    }

    void Store(string sModelName, params string[] sNames)
    {
        foreach (string sName in sNames)
        {
            // A new controller per name, so no model values carry over between rows; the failure
            // reason becomes the assert message.
            ClsGy_OpenTmp_Ctl oCtl = new ClsGy_OpenTmp_Ctl();
            oCtl.oModel.HNumber = "销售出库单"; oCtl.oModel.HName = sModelName; oCtl.oModel.HModel = sName;
            Assert.True(oCtl.AddNew(), ClsPub.sExeReturnInfo);
        }
    }

    [Fact]
    public void OpenListsTheDocumentsTemplatesWithHColumnsHidden()
    {
        Store(sModel, "A4", "A5");
        // Stored under another model, so it must not be listed.
        Store(sModel + "x", "other");
        Gy_OpenTmp oFrm = Open();
        Assert.Equal(new[] { "A4", "A5" }, Names(oFrm));
        foreach (DataGridViewColumn oCol in Get<DataGridView>(oFrm, "grdMain").Columns)
            Assert.Equal(oCol.HeaderText == "模板名称", oCol.Visible);
    }

    [Fact]
    public void RefreshReloadsAndTheCallersConditionIsUsedOnce()
    {
        Store(sModel + "x", "other");
        // The caller's condition picks the other model's row; after xs refreshes, the dialog's own
        // model is listed instead, so the condition served only the first load.
        Gy_OpenTmp oFrm = Open(" where HName='" + sModel + "x'");
        Assert.Equal(new[] { "other" }, Names(oFrm));
        Store(sModel, "A4");
        Click(oFrm, "xs");
        Assert.Equal(new[] { "A4" }, Names(oFrm));
    }

    [Fact]
    public void AddStoresTheTemplateWithTheDocumentAndStaysForTheNextEntry()
    {
        Gy_OpenTmp oFrm = Open();
        Click(oFrm, "xz");
        Assert.True(Get<TextBox>(oFrm, "txtHModel").Visible);
        Assert.Equal("销售出库单", Get<TextBox>(oFrm, "txtHNumber").Text);
        foreach (string sName in new[] { "A4", "A5" })
        {
            Get<TextBox>(oFrm, "txtHModel").Text = sName;
            Click(oFrm, "cmdOK");
            Pump(() => sShown.Count > 0);
            // Each save shows one box and leaves the entry fields open for the next name.
            Assert.Equal(new[] { "保存完毕！" }, sShown);
            sShown.Clear();
        }
        Assert.Equal(new[] { "A4", "A5" }, Names(oFrm));
        // Every stored row carries the document name that add mode put in txtHNumber.
        foreach (DataRow oRow in Stored().Rows) Assert.Equal("销售出库单", oRow["HNumber"]);
        // Cancel leaves entry mode and brings back the grid.
        Click(oFrm, "cmdCancel");
        Assert.True(Get<DataGridView>(oFrm, "grdMain").Visible);
    }

    [Fact]
    public void AddWithoutATemplateNameStoresNothing()
    {
        Gy_OpenTmp oFrm = Open();
        Click(oFrm, "xz");
        // The name is left empty.
        Click(oFrm, "cmdOK");
        Pump(() => sShown.Count > 0);
        Assert.Equal(new[] { "模板名称不能为空!" }, sShown);
        Assert.Equal(0, Stored().Rows.Count);
    }

    [Fact]
    public void DeleteAsksAndRemovesOnlyWhenConfirmed()
    {
        Store(sModel, "A4", "A5");
        Gy_OpenTmp oFrm = Open();
        Select(oFrm, 0);
        // The first confirmation is cancelled; the second click gets the default OK.
        sAnswers.Enqueue("Cancel");
        Click(oFrm, "sc");
        Assert.Equal(2, Stored().Rows.Count);
        Click(oFrm, "sc");
        // Waits for the third box, the success message after the confirmed delete.
        Pump(() => sShown.Count > 2);
        Assert.Equal(new[] { "确定要删除当前项目？", "确定要删除当前项目？", "删除项目成功！" }, sShown);
        Assert.Equal(new[] { "A5" }, Names(oFrm));
        Assert.Equal(1, Stored().Rows.Count);
    }

    [Fact]
    public void ReturnAndDoubleClickHandTheChosenTemplateToTheCaller()
    {
        Gy_OpenTmp oFrm = Open();
        Action DoubleClick = () => typeof(Control).GetMethod("OnDoubleClick", Any).Invoke(Get<DataGridView>(oFrm, "grdMain"), new object[] { EventArgs.Empty });
        // fh and a double click on the empty grid must both leave the form shown with NO.
        Click(oFrm, "fh");   // an empty list has nothing to choose: the dialog stays open
        DoubleClick();
        Assert.True(oFrm.Visible);
        Assert.Equal(ClsPub.Enum_OKTag.NO, oFrm.OKTag);

        Store(sModel, "A4", "A5");
        Click(oFrm, "xs");
        // Return must keep the chosen printer and copies for the caller to read.
        oFrm.cmbHPrinter.Items.Add("PDF");
        oFrm.cmbHPrinter.SelectedIndex = 0;
        oFrm.txtHPrintCopies.Text = "3";
        Select(oFrm, 1);
        Click(oFrm, "fh");
        Assert.False(oFrm.Visible);
        Assert.Equal(ClsPub.Enum_OKTag.Yes, oFrm.OKTag);
        Assert.Equal("A5", oFrm.sOpenTmp);
        Assert.Equal("PDF", oFrm.cmbHPrinter.Text);
        Assert.Equal("3", oFrm.txtHPrintCopies.Text);

        // The hidden form is shown again; a double click on row 0 returns its name the same way fh
        // did.
        oFrm.Show();
        Select(oFrm, 0);
        DoubleClick();
        Assert.False(oFrm.Visible);
        Assert.Equal("A4", oFrm.sOpenTmp);
    }

    [Fact]
    public void ExitHidesWithNo()
    {
        Gy_OpenTmp oFrm = Open();
        // Closing by the window's X is treated like tc: the answer is NO.
        oFrm.Close();   // the window's X
        Assert.Equal(ClsPub.Enum_OKTag.NO, oFrm.OKTag);
        oFrm = Open();
        Click(oFrm, "tc");
        Assert.False(oFrm.Visible);
        Assert.Equal(ClsPub.Enum_OKTag.NO, oFrm.OKTag);
    }

    [Fact]
    public void ColumnLayoutIsSavedOnCloseAppliedOnOpenAndReset()
    {
        // Without a layout file, the first Open starts from the grid's own widths and order.
        File.Delete(Path.Combine(ClsPub.AppPath, "Gy_OpenTmp.grd"));
        Gy_OpenTmp oFrm = Open();
        DataGridViewColumn oCol = Get<DataGridView>(oFrm, "grdMain").Columns["模板名称"];
        oCol.Width = 150;
        oCol.DisplayIndex = 0;
        int iOrder = oCol.DisplayIndex;   // Mono may put it at 1
        // The move must have changed the column's order; otherwise the check after reopening would
        // prove nothing.
        Assert.NotEqual(oCol.Index, iOrder);
        // Closing writes the layout that the next Open applies.
        oFrm.Close();

        oFrm = Open();
        oCol = Get<DataGridView>(oFrm, "grdMain").Columns["模板名称"];
        Assert.Equal(150, oCol.Width);
        Assert.Equal(iOrder, oCol.DisplayIndex);
        // mrlk sets the width back to 100 and puts each column at its own Index.
        Click(oFrm, "mrlk");
        Assert.Equal(100, oCol.Width);
        oCol.Width = 170;
        // bclk saves the reset order with the new width of 170.
        Click(oFrm, "bclk");
        oFrm.Visible = false;

        oCol = Get<DataGridView>(Open(), "grdMain").Columns["模板名称"];
        Assert.Equal(170, oCol.Width);
        // The reset order was saved, so the column opens at its own Index.
        Assert.Equal(oCol.Index, oCol.DisplayIndex);
    }

    [Fact]
    public void UnreachableDatabaseIsReportedInTheList()
    {
        // The connection string is a static field shared by every ClsCN, so it is swapped here and
        // restored in finally. Port 1 with Timeout=3 makes the connect fail within seconds.
        FieldInfo oConn = typeof(ClsCN).GetField("sConnection", Any);
        object sSaved = oConn.GetValue(null);
        oConn.SetValue(null, "Host=localhost;Port=1;Database=none;Username=none;Timeout=3");
        try
        {
            Gy_OpenTmp oFrm = Open();
            // Exactly one box reports the failure, and the grid stays unbound.
            Assert.StartsWith("显示失败！原因：", Assert.Single(sShown));
            Assert.Null(Get<DataGridView>(oFrm, "grdMain").DataSource);
        }
        finally { oConn.SetValue(null, sSaved); }
    }
}
