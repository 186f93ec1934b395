/*
 * Exposes localized text as static read-only string properties. On every read, each property looks
 * up the resource whose key is its own name, using the class-level ResourceManager and
 * resourceCulture. Nothing is cached at this level, so a value always reflects the resource set
 * and culture in effect at the moment of the call. When a key has no entry in any culture, the
 * lookup yields null instead of throwing, and callers must allow for that.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Properties {
    
    /// <summary>
    /// 单表查询、统计与导出的资源字符串
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// Each property here follows one pattern: the key passed to GetString is a literal copy of
        /// the property name. The two are linked only by that literal, so renaming the property
        /// alone keeps the old key working, while editing the literal alone breaks the lookup.
        /// </summary>
        internal static string APEAKSTRIP {
            get {
                // GetString walks from resourceCulture up through its parent cultures to the
                // neutral resources, so a culture lacking this entry gets the neutral text rather
                // than null.
                return ResourceManager.GetString("APEAKSTRIP", resourceCulture);
            }
        }
        
        /// <summary>
        /// An entry added under this key in a culture-specific resource file overrides the neutral
        /// one only for that culture and the cultures beneath it.
        /// </summary>
        internal static string AllImportInvalidation {
            get {
                // Returns null when no culture defines the key, so a caller that concatenates or
                // formats the value should not assume a non-empty string.
                return ResourceManager.GetString("AllImportInvalidation", resourceCulture);
            }
        }
        
        /// <summary>
        /// Being static, this can be read from any code in the assembly without an instance, while
        /// internal keeps it out of other assemblies.
        /// </summary>
        internal static string BackUpCode {
            get {
                return ResourceManager.GetString("BackUpCode", resourceCulture);
            }
        }
        
        /// <summary>
        /// A resource stored under this key as a non-string object makes GetString throw
        /// InvalidOperationException instead of returning a value.
        /// </summary>
        internal static string BarChartNote {
            get {
                return ResourceManager.GetString("BarChartNote", resourceCulture);
            }
        }
        
        /// <summary>
        /// The prefix and underscore are part of the key itself; prefixed keys share one flat
        /// namespace with the rest and must appear in the resource file unchanged.
        /// </summary>
        internal static string CGetService_CanNotConnectionNet {
            get {
                return ResourceManager.GetString("CGetService_CanNotConnectionNet", resourceCulture);
            }
        }
        
        /// <summary>
        /// The value is returned exactly as stored, with no trimming, so any whitespace the
        /// resource entry carries reaches the caller unchanged.
        /// </summary>
        internal static string COMMA {
            get {
                return ResourceManager.GetString("COMMA", resourceCulture);
            }
        }
        
        /// <summary>
        /// Nothing here checks the content of the text; any pattern or format the entry holds is
        /// passed through for the caller to interpret.
        /// </summary>
        internal static string CSVFileFormat {
            get {
                return ResourceManager.GetString("CSVFileFormat", resourceCulture);
            }
        }
        
        internal static string CalculationUI_NegatIveinfinite {
            get {
                return ResourceManager.GetString("CalculationUI_NegatIveinfinite", resourceCulture);
            }
        }
        
        internal static string CalculationUI_NonNumber {
            get {
                return ResourceManager.GetString("CalculationUI_NonNumber", resourceCulture);
            }
        }
        
        /// <summary>
        /// This entry and the two neighbouring CalculationUI_ entries are separate keys, so each is
        /// localized, and can be missing, independently of the others.
        /// </summary>
        internal static string CalculationUI_PositiveInfinite {
            get {
                return ResourceManager.GetString("CalculationUI_PositiveInfinite", resourceCulture);
            }
        }
        
        /// <summary>
        /// Every read repeats the resource lookup; code that uses this text inside a loop can read
        /// it once into a local.
        /// </summary>
        internal static string CalculationUI_SelectData {
            get {
                return ResourceManager.GetString("CalculationUI_SelectData", resourceCulture);
            }
        }
        
        internal static string CalculationUI_SelectMatchFormula {
            get {
                return ResourceManager.GetString("CalculationUI_SelectMatchFormula", resourceCulture);
            }
        }
        
        /// <summary>
        /// If no resource set for the culture or the neutral culture can be found at all, GetString
        /// throws MissingManifestResourceException rather than returning null.
        /// </summary>
        internal static string CanNotDataSearch {
            get {
                return ResourceManager.GetString("CanNotDataSearch", resourceCulture);
            }
        }
        
        internal static string Code {
            get {
                return ResourceManager.GetString("Code", resourceCulture);
            }
        }
        
        internal static string CodeTitle {
            get {
                return ResourceManager.GetString("CodeTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Because the value depends on resourceCulture, text read under one culture and compared
        /// later with text read under another will not match.
        /// </summary>
        internal static string ColumnCaptionOfBase {
            get {
                return ResourceManager.GetString("ColumnCaptionOfBase", resourceCulture);
            }
        }
        
        internal static string ColumnCaptionOfTable {
            get {
                return ResourceManager.GetString("ColumnCaptionOfTable", resourceCulture);
            }
        }
        
        internal static string ContainsCharacterString {
            get {
                return ResourceManager.GetString("ContainsCharacterString", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key is spelled exactly as the property name, CustomLblDescrption; an entry stored
        /// under any other spelling is not found.
        /// </summary>
        internal static string CustomLblDescrption {
            get {
                return ResourceManager.GetString("CustomLblDescrption", resourceCulture);
            }
        }
        
        internal static string DBFFileFormat {
            get {
                return ResourceManager.GetString("DBFFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// Whatever characters this entry holds come only from the resource file; an empty entry
        /// yields an empty string, which differs from the null returned for a missing key.
        /// </summary>
        internal static string DOUBLEQUOTATIONMARKS {
            get {
                return ResourceManager.GetString("DOUBLEQUOTATIONMARKS", resourceCulture);
            }
        }
        
        /// <summary>
        /// DataMainUI_ keys such as this one are entries distinct from similarly named unprefixed
        /// ones such as NoDataToExport, so changing one does not change the other.
        /// </summary>
        internal static string DataMainUI_CanNotCopy {
            get {
                return ResourceManager.GetString("DataMainUI_CanNotCopy", resourceCulture);
            }
        }
        
        internal static string DataMainUI_FieldNotExist {
            get {
                return ResourceManager.GetString("DataMainUI_FieldNotExist", resourceCulture);
            }
        }
        
        internal static string DataMainUI_NoDataExport {
            get {
                return ResourceManager.GetString("DataMainUI_NoDataExport", resourceCulture);
            }
        }
        
        internal static string DataQuery {
            get {
                return ResourceManager.GetString("DataQuery", resourceCulture);
            }
        }
        
        internal static string DateSelect {
            get {
                return ResourceManager.GetString("DateSelect", resourceCulture);
            }
        }
        
        internal static string DrawingIndicator {
            get {
                return ResourceManager.GetString("DrawingIndicator", resourceCulture);
            }
        }
        
        /// <summary>
        /// The Drawing_ group spans many separate keys; adding a new one needs both a resource
        /// entry and a property in this same pattern.
        /// </summary>
        internal static string Drawing_BarChart {
            get {
                return ResourceManager.GetString("Drawing_BarChart", resourceCulture);
            }
        }
        
        /// <summary>
        /// Drawing_Bottom, Drawing_Left, Drawing_Right and Drawing_Top are independent lookups; no
        /// ordering or relation between them is enforced here.
        /// </summary>
        internal static string Drawing_Bottom {
            get {
                return ResourceManager.GetString("Drawing_Bottom", resourceCulture);
            }
        }
        
        internal static string Drawing_Column {
            get {
                return ResourceManager.GetString("Drawing_Column", resourceCulture);
            }
        }
        
        internal static string Drawing_ColumnClass {
            get {
                return ResourceManager.GetString("Drawing_ColumnClass", resourceCulture);
            }
        }
        
        internal static string Drawing_Left {
            get {
                return ResourceManager.GetString("Drawing_Left", resourceCulture);
            }
        }
        
        internal static string Drawing_LineChart {
            get {
                return ResourceManager.GetString("Drawing_LineChart", resourceCulture);
            }
        }
        
        internal static string Drawing_PieChart {
            get {
                return ResourceManager.GetString("Drawing_PieChart", resourceCulture);
            }
        }
        
        internal static string Drawing_Right {
            get {
                return ResourceManager.GetString("Drawing_Right", resourceCulture);
            }
        }
        
        internal static string Drawing_Row {
            get {
                return ResourceManager.GetString("Drawing_Row", resourceCulture);
            }
        }
        
        internal static string Drawing_SelectData {
            get {
                return ResourceManager.GetString("Drawing_SelectData", resourceCulture);
            }
        }
        
        internal static string Drawing_Top {
            get {
                return ResourceManager.GetString("Drawing_Top", resourceCulture);
            }
        }
        
        /// <summary>
        /// Equal, Larger, LargerAndEqual, LessAndEqual, LessThan and UnEqualTo are looked up one by
        /// one, and nothing here ties them together as a set.
        /// </summary>
        internal static string Equal {
            get {
                return ResourceManager.GetString("Equal", resourceCulture);
            }
        }
        
        /// <summary>
        /// File-format entries like this one vary with culture, so users under different cultures
        /// may be handed different text for the same key.
        /// </summary>
        internal static string ExcelFileFormat {
            get {
                return ResourceManager.GetString("ExcelFileFormat", resourceCulture);
            }
        }
        
        internal static string ExportCurrentData {
            get {
                return ResourceManager.GetString("ExportCurrentData", resourceCulture);
            }
        }
        
        internal static string ExportLblDescription {
            get {
                return ResourceManager.GetString("ExportLblDescription", resourceCulture);
            }
        }
        
        internal static string ExportToExcel {
            get {
                return ResourceManager.GetString("ExportToExcel", resourceCulture);
            }
        }
        
        internal static string FieldNodeSearch {
            get {
                return ResourceManager.GetString("FieldNodeSearch", resourceCulture);
            }
        }
        
        internal static string FieldSearch {
            get {
                return ResourceManager.GetString("FieldSearch", resourceCulture);
            }
        }
        
        internal static string FieldTitle {
            get {
                return ResourceManager.GetString("FieldTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// FiledNodeName is the key as written; it is distinct from ParentNodeName and
        /// InputNodeName, each of which has its own entry.
        /// </summary>
        internal static string FiledNodeName {
            get {
                return ResourceManager.GetString("FiledNodeName", resourceCulture);
            }
        }
        
        internal static string FilterCondition {
            get {
                return ResourceManager.GetString("FilterCondition", resourceCulture);
            }
        }
        
        internal static string FilterTitle {
            get {
                return ResourceManager.GetString("FilterTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// There is no setter and no backing field, so this text can change only through the
        /// resource files or through resourceCulture.
        /// </summary>
        internal static string InputAddress {
            get {
                return ResourceManager.GetString("InputAddress", resourceCulture);
            }
        }
        
        internal static string InputFieldName {
            get {
                return ResourceManager.GetString("InputFieldName", resourceCulture);
            }
        }
        
        internal static string InputNodeName {
            get {
                return ResourceManager.GetString("InputNodeName", resourceCulture);
            }
        }
        
        internal static string InvalidationFile {
            get {
                return ResourceManager.GetString("InvalidationFile", resourceCulture);
            }
        }
        
        internal static string InvalidationFilePath {
            get {
                return ResourceManager.GetString("InvalidationFilePath", resourceCulture);
            }
        }
        
        internal static string InvalidationImportCode {
            get {
                return ResourceManager.GetString("InvalidationImportCode", resourceCulture);
            }
        }
        
        internal static string IsViewExportFile {
            get {
                return ResourceManager.GetString("IsViewExportFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// By default ResourceManager matches keys case-sensitively, so all-capital keys such as
        /// LBLEXPORTCODEMESSAGE, LBLIMPORTCODEMESSAGE and LBLORIENTAMESSAGE must be stored in
        /// capitals too.
        /// </summary>
        internal static string LBLEXPORTCODEMESSAGE {
            get {
                return ResourceManager.GetString("LBLEXPORTCODEMESSAGE", resourceCulture);
            }
        }
        
        internal static string LBLIMPORTCODEMESSAGE {
            get {
                return ResourceManager.GetString("LBLIMPORTCODEMESSAGE", resourceCulture);
            }
        }
        
        internal static string LBLORIENTAMESSAGE {
            get {
                return ResourceManager.GetString("LBLORIENTAMESSAGE", resourceCulture);
            }
        }
        
        internal static string LabelTextToolTip {
            get {
                return ResourceManager.GetString("LabelTextToolTip", resourceCulture);
            }
        }
        
        internal static string LabelToolTip {
            get {
                return ResourceManager.GetString("LabelToolTip", resourceCulture);
            }
        }
        
        internal static string Larger {
            get {
                return ResourceManager.GetString("Larger", resourceCulture);
            }
        }
        
        internal static string LargerAndEqual {
            get {
                return ResourceManager.GetString("LargerAndEqual", resourceCulture);
            }
        }
        
        internal static string LessAndEqual {
            get {
                return ResourceManager.GetString("LessAndEqual", resourceCulture);
            }
        }
        
        internal static string LessThan {
            get {
                return ResourceManager.GetString("LessThan", resourceCulture);
            }
        }
        
        internal static string LineChartNote {
            get {
                return ResourceManager.GetString("LineChartNote", resourceCulture);
            }
        }
        
        internal static string MainLableTitle {
            get {
                return ResourceManager.GetString("MainLableTitle", resourceCulture);
            }
        }
        
        internal static string NoCharacterString {
            get {
                return ResourceManager.GetString("NoCharacterString", resourceCulture);
            }
        }
        
        /// <summary>
        /// NoDataToDelete, NoDataToExport and NoDataToSaved are three keys; a culture may supply
        /// some of them while the others fall back to neutral text.
        /// </summary>
        internal static string NoDataToDelete {
            get {
                return ResourceManager.GetString("NoDataToDelete", resourceCulture);
            }
        }
        
        internal static string NoDataToExport {
            get {
                return ResourceManager.GetString("NoDataToExport", resourceCulture);
            }
        }
        
        internal static string NoDataToSaved {
            get {
                return ResourceManager.GetString("NoDataToSaved", resourceCulture);
            }
        }
        
        internal static string NoFoundTool {
            get {
                return ResourceManager.GetString("NoFoundTool", resourceCulture);
            }
        }
        
        internal static string ParentNodeName {
            get {
                return ResourceManager.GetString("ParentNodeName", resourceCulture);
            }
        }
        
        internal static string PieChartNote {
            get {
                return ResourceManager.GetString("PieChartNote", resourceCulture);
            }
        }
        
        internal static string PleaseSelectField {
            get {
                return ResourceManager.GetString("PleaseSelectField", resourceCulture);
            }
        }
        
        /// <summary>
        /// Like the other separator-named keys, the text returned is whatever the resource entry
        /// for the current culture holds, not a fixed character.
        /// </summary>
        internal static string SEMICOLON {
            get {
                return ResourceManager.GetString("SEMICOLON", resourceCulture);
            }
        }
        
        internal static string SavedCodesSuccess {
            get {
                return ResourceManager.GetString("SavedCodesSuccess", resourceCulture);
            }
        }
        
        internal static string SavedSuccess {
            get {
                return ResourceManager.GetString("SavedSuccess", resourceCulture);
            }
        }
        
        internal static string SearchNullNodeResult {
            get {
                return ResourceManager.GetString("SearchNullNodeResult", resourceCulture);
            }
        }
        
        internal static string SearchNullResult {
            get {
                return ResourceManager.GetString("SearchNullResult", resourceCulture);
            }
        }
        
        internal static string SelectExportType {
            get {
                return ResourceManager.GetString("SelectExportType", resourceCulture);
            }
        }
        
        internal static string SelectedCode {
            get {
                return ResourceManager.GetString("SelectedCode", resourceCulture);
            }
        }
        
        internal static string ShortName {
            get {
                return ResourceManager.GetString("ShortName", resourceCulture);
            }
        }
        
        internal static string SureToDelete {
            get {
                return ResourceManager.GetString("SureToDelete", resourceCulture);
            }
        }
        
        /// <summary>
        /// If this text is used to split or join data, a resource entry edited for translation
        /// changes that data format as well.
        /// </summary>
        internal static string TABSIGN {
            get {
                return ResourceManager.GetString("TABSIGN", resourceCulture);
            }
        }
        
        internal static string TextFileFormat {
            get {
                return ResourceManager.GetString("TextFileFormat", resourceCulture);
            }
        }
        
        /// <summary>
        /// The UCodeRightSelect_ entries form their own prefix group; each key, including spellings
        /// such as InvaPlasterData and IsViewPlatserFile, must match the resource file character
        /// for character.
        /// </summary>
        internal static string UCodeRightSelect_InvCodeForPlaster {
            get {
                return ResourceManager.GetString("UCodeRightSelect_InvCodeForPlaster", resourceCulture);
            }
        }
        
        internal static string UCodeRightSelect_InvCodes {
            get {
                return ResourceManager.GetString("UCodeRightSelect_InvCodes", resourceCulture);
            }
        }
        
        internal static string UCodeRightSelect_InvaPlasterData {
            get {
                return ResourceManager.GetString("UCodeRightSelect_InvaPlasterData", resourceCulture);
            }
        }
        
        internal static string UCodeRightSelect_IsViewPlatserFile {
            get {
                return ResourceManager.GetString("UCodeRightSelect_IsViewPlatserFile", resourceCulture);
            }
        }
        
        internal static string UCodeRightSelect_PlasterMess {
            get {
                return ResourceManager.GetString("UCodeRightSelect_PlasterMess", resourceCulture);
            }
        }
        
        internal static string UCodeRightSelect_WrongCodes {
            get {
                return ResourceManager.GetString("UCodeRightSelect_WrongCodes", resourceCulture);
            }
        }
        
        internal static string UnEqualTo {
            get {
                return ResourceManager.GetString("UnEqualTo", resourceCulture);
            }
        }
        
        /// <summary>
        /// UnicodeDes is fetched independently of the big5, bigdes, gb2312 and gb2312des entries
        /// below, and none of them falls back to another.
        /// </summary>
        internal static string UnicodeDes {
            get {
                return ResourceManager.GetString("UnicodeDes", resourceCulture);
            }
        }
        
        internal static string ViewTheWrongFile {
            get {
                return ResourceManager.GetString("ViewTheWrongFile", resourceCulture);
            }
        }
        
        internal static string WrongCodes {
            get {
                return ResourceManager.GetString("WrongCodes", resourceCulture);
            }
        }
        
        /// <summary>
        /// XAxisLableTitle, YAxisLableTitle and YNumsLableTitle keep the Lable spelling in their
        /// keys, which the resource file must share.
        /// </summary>
        internal static string XAxisLableTitle {
            get {
                return ResourceManager.GetString("XAxisLableTitle", resourceCulture);
            }
        }
        
        internal static string YAxisLableTitle {
            get {
                return ResourceManager.GetString("YAxisLableTitle", resourceCulture);
            }
        }
        
        internal static string YNumsLableTitle {
            get {
                return ResourceManager.GetString("YNumsLableTitle", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lower-case keys such as big5 and gb2312 are matched in lower case; under the default
        /// lookup, an entry stored as BIG5 or GB2312 is not found.
        /// </summary>
        internal static string big5 {
            get {
                return ResourceManager.GetString("big5", resourceCulture);
            }
        }
        
        internal static string bigdes {
            get {
                return ResourceManager.GetString("bigdes", resourceCulture);
            }
        }
        
        internal static string gb2312 {
            get {
                return ResourceManager.GetString("gb2312", resourceCulture);
            }
        }
        
        internal static string gb2312des {
            get {
                return ResourceManager.GetString("gb2312des", resourceCulture);
            }
        }
    }
}
