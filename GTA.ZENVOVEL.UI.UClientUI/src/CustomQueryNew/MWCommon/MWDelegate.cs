/*
 * Declares three event handler signatures, each taking a sender and a matching event-arguments
 * object.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon
{
    public delegate void MWCancelEventHandler(object sender, MWCancelEventArgs e);
    public delegate void StringFormatEnumEventHandler(object sender, StringFormatEnumEventArgs e);
    public delegate void TextDirEventHandler(object sender, TextDirEventArgs e);
}
