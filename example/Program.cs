/*
 * Main sets the Gy_OpenTmp dialog's document name and model from the first two arguments, or from
 * defaults when they are absent. It fills the printer list with the installed printers and shows
 * the dialog modally. Once the dialog closes, it writes the dialog's OKTag, sOpenTmp, printer and
 * copies to the console.
 */
using System;
using System.Drawing.Printing;
using System.Windows.Forms;
using BLL;

namespace Example
{
    /// <summary>
    /// 调用示例：does what another form of the program does with 打印模板设置. Arguments: the
    /// document's name (sBillName) and model (sBillModel).
    /// </summary>
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Gy_OpenTmp oFrm = new Gy_OpenTmp();
            oFrm.sBillName = args.Length > 0 ? args[0] : "销售出库单";
            oFrm.sBillModel = args.Length > 1 ? args[1] : "SellOutBill";
            foreach (string sPrinter in PrinterSettings.InstalledPrinters)
            {
                oFrm.cmbHPrinter.Items.Add(sPrinter);
            }
            // The first printer is preselected only when one exists, because setting SelectedIndex
            // to 0 on an empty list throws.
            if (oFrm.cmbHPrinter.Items.Count > 0) oFrm.cmbHPrinter.SelectedIndex = 0;
            oFrm.ShowDialog();
            Console.WriteLine("OKTag: " + oFrm.OKTag);
            Console.WriteLine("sOpenTmp: " + oFrm.sOpenTmp);
            Console.WriteLine("打印机: " + oFrm.cmbHPrinter.Text);
            Console.WriteLine("份数: " + oFrm.txtHPrintCopies.Text);
        }
    }
}
