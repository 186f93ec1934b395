/*
 * Defines four option sets: orderings of check box, image and text; two string format choices;
 * four text directions; and ten tree-view multi-selection modes. Members take default values from
 * zero, in the order they are declared.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.CustomQueryNew.MWCommon
{
    public enum CheckBoxPaintOrder
    {
        CheckImageText,
        CheckTextImage,
        ImageCheckText,
        ImageTextCheck,
        TextCheckImage,
        TextImageCheck
    }
    public enum StringFormatEnum
    {
        GenericDefault,
        GenericTypographic
    }

    public enum TextDir
    {
        Normal,
        UpsideDown,
        Left,
        Right
    }

    
    public enum TreeViewMultiSelect
    {
        Classic,
        NoMulti,
        Multi,
        MultiSameBranchAndLevel,
        MultiSameBranch,
        MultiSameLevel,
        MultiPathToParent,
        MultiPathToParents,
        SinglePathToParent,
        SinglePathToParents
    }
}
