/*
 * Declares an export contract with a bool-returning DataExprot method and Save.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.DataExport
{
    public interface IDataExprot
    {
        bool DataExprot();
        void Save();
    }
}
