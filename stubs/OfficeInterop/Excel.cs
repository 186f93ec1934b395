// Stand-in for Microsoft.Office.Interop.Excel (the COM interop assembly of Microsoft Excel), which no
// package registry serves. Only the members that the client calls. Excel itself is not on this machine:
// creating the Application fails as the interop does where Excel is not installed (COMException,
// class not registered), so every caller takes its error path; the other members are never reached.
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlSaveAction
    {
        xlSaveChanges = 1,
        xlDoNotSaveChanges = 2
    }

    public interface _Application
    {
        bool Visible { get; set; }
        Application Application { get; }
        Workbooks Workbooks { get; }
        Range Cells { get; }
        void Quit();
    }

    /// <summary>As in the interop, <c>new Application()</c> creates an ApplicationClass.</summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application : _Application
    {
    }

    public class ApplicationClass : Application
    {
        public ApplicationClass()
        {
            throw new COMException("Microsoft Excel is not installed (class not registered).", unchecked((int)0x80040154));
        }

        public bool Visible { get; set; }
        public Application Application => this;
        public Workbooks Workbooks { get; } = new Workbooks();
        public Range Cells { get; } = new Range();
        public void Quit() { }
    }

    public class Workbooks
    {
        public Workbook Add(object template) => new Workbook();

        public Workbook _Open(object fileName, object updateLinks, object readOnly, object format, object password,
            object writeResPassword, object ignoreReadOnlyRecommended, object origin, object delimiter, object editable,
            object notify, object converter, object addToMru) => new Workbook();
    }

    public class Workbook
    {
        public Sheets Sheets { get; } = new Sheets();
        public void Close(object saveChanges, object filename, object routeWorkbook) { }
    }

    public class Sheets
    {
        public object this[object index] => new Worksheet();
    }

    public class Worksheet
    {
        public Range Cells { get; } = new Range();
        public Range get_Range(object cell1, object cell2) => new Range();
    }

    public class Range
    {
        public object this[object rowIndex, object columnIndex]
        {
            get => new Range();
            set { }
        }

        public object Value2 { get; set; }
        public Range EntireRow => this;
        public Interior Interior { get; } = new Interior();
        public object Select() => true;
        public object Insert(object shift, object copyOrigin) => true;
    }

    public class Interior
    {
        public object ColorIndex { get; set; }
    }
}
