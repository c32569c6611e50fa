// Stand-in for DevExpress Reporting, for running 004_ReportVaga here (not DevExpress code): the printing
// system's StartPrint event, raised with a real System.Drawing.Printing.PrintDocument so that a handler's
// printer settings (copies) take effect. Nothing is sent to a printer.
using System;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument) { PrintDocument = printDocument; }
        public PrintDocument PrintDocument { get; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    public class PrintingSystemBase
    {
        public event PrintDocumentEventHandler StartPrint;

        internal void OnStartPrint(PrintDocument document)
        {
            StartPrint?.Invoke(this, new PrintDocumentEventArgs(document));
        }
    }
}
