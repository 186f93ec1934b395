/*
 * Carries two strings, ID and Guid, as item-click event arguments, passing null as both base
 * constructor arguments.
 */
using System;
using DevExpress.XtraBars;

namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.CustomIndicators
{
    class DeleteIndicatorsHandleArgs:ItemClickEventArgs
    {
        public string ID;
        public string Guid;
        public DeleteIndicatorsHandleArgs(string _Guid, string _ID)
            :base(null,null)
        {
            this.Guid = _Guid;
            this.ID = _ID;
        }
    }
}
