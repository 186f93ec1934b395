/*
 * Adds one static accessor per resource key to the partial Resources class, with each key equal to
 * the property's name. String properties call ResourceManager.GetString, and image properties call
 * GetObject and cast the result to Bitmap. Every lookup goes through the lazily created
 * ResourceManager and the resourceCulture field of the other part of the class, so setting
 * Resources.Culture changes the language all of these return. A null culture means the thread's
 * current UI culture. No result is kept here, so each read calls the ResourceManager again.
 */
namespace GTA.ZENVOVEL.UI.UClientUI.Properties {
    
    
    /// <summary>
    /// 强类型资源类: the strings and images of the custom-query windows (CustomQuery, CustomQueryNew).
    /// </summary>
    internal partial class Resources {
        
        /// <summary>
        /// GetString yields null, not an exception, when neither resourceCulture nor any of its
        /// fallback cultures defines the key "AHundredMillion".
        /// </summary>
        internal static string AHundredMillion {
            get {
                return ResourceManager.GetString("AHundredMillion", resourceCulture);
            }
        }
        
        /// <summary>
        /// When resourceCulture is null, the lookup uses the current UI culture, then its parent
        /// cultures, then the neutral resources embedded in the assembly.
        /// </summary>
        internal static string AllCodeInvalidation {
            get {
                return ResourceManager.GetString("AllCodeInvalidation", resourceCulture);
            }
        }
        
        /// <summary>
        /// The key text and the property name are the same string; renaming the property without
        /// renaming the resource entry leaves the getter returning null.
        /// </summary>
        internal static string Billion {
            get {
                return ResourceManager.GetString("Billion", resourceCulture);
            }
        }
        
        /// <summary>
        /// A control that copied ButtonText once keeps the earlier language after Resources.Culture
        /// changes, because only a fresh read picks up the new culture.
        /// </summary>
        internal static string ButtonText {
            get {
                return ResourceManager.GetString("ButtonText", resourceCulture);
            }
        }
        
        /// <summary>
        /// The five CCommonClassKeyWords_ getters share only a key prefix; each looks up its own
        /// complete key, and none depends on another.
        /// </summary>
        internal static string CCommonClassKeyWords_Metaphase {
            get {
                return ResourceManager.GetString("CCommonClassKeyWords_Metaphase", resourceCulture);
            }
        }
        
        internal static string CCommonClassKeyWords_OneQuarter {
            get {
                return ResourceManager.GetString("CCommonClassKeyWords_OneQuarter", resourceCulture);
            }
        }
        
        internal static string CCommonClassKeyWords_ThirdQuarter {
            get {
                return ResourceManager.GetString("CCommonClassKeyWords_ThirdQuarter", resourceCulture);
            }
        }
        
        internal static string CCommonClassKeyWords_YearBegin {
            get {
                return ResourceManager.GetString("CCommonClassKeyWords_YearBegin", resourceCulture);
            }
        }
        
        internal static string CCommonClassKeyWords_YearEnd {
            get {
                return ResourceManager.GetString("CCommonClassKeyWords_YearEnd", resourceCulture);
            }
        }
        
        /// <summary>
        /// If the assembly holds no resources under the base name given in the ResourceManager
        /// getter, this call throws MissingManifestResourceException instead of returning null.
        /// </summary>
        internal static string ClearAll {
            get {
                return ResourceManager.GetString("ClearAll", resourceCulture);
            }
        }
        
        internal static string ClearCode {
            get {
                return ResourceManager.GetString("ClearCode", resourceCulture);
            }
        }
        
        internal static string ClearField {
            get {
                return ResourceManager.GetString("ClearField", resourceCulture);
            }
        }
        
        internal static string CodeFile {
            get {
                return ResourceManager.GetString("CodeFile", resourceCulture);
            }
        }
        
        /// <summary>
        /// The returned string is exactly what the resource file stores; this getter neither trims
        /// nor formats it.
        /// </summary>
        internal static string CodeNoAllowedNull {
            get {
                return ResourceManager.GetString("CodeNoAllowedNull", resourceCulture);
            }
        }
        
        internal static string CreateModel {
            get {
                return ResourceManager.GetString("CreateModel", resourceCulture);
            }
        }
        
        /// <summary>
        /// Property names here must differ from those in the other part of the partial Resources
        /// class, or the build fails; CustomQueryMainUI_NoField, for instance, is declared in the
        /// other part.
        /// </summary>
        internal static string CustomQueryMainUI_ClosedAfterSaved {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_ClosedAfterSaved", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_ClosedModel {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_ClosedModel", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_ClosedSelect {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_ClosedSelect", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_DeleteModel {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_DeleteModel", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_FieldNoExist {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_FieldNoExist", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_NoDeleteField {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_NoDeleteField", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_SaveLoadSelect {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_SaveLoadSelect", resourceCulture);
            }
        }
        
        internal static string CustomQueryMainUI_SavedUpdateModel {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_SavedUpdateModel", resourceCulture);
            }
        }
        
        /// <summary>
        /// This key is distinct from the SureClosed key read in the other part of the class; the
        /// two are looked up separately and can hold different text.
        /// </summary>
        internal static string CustomQueryMainUI_SureClosed {
            get {
                return ResourceManager.GetString("CustomQueryMainUI_SureClosed", resourceCulture);
            }
        }
        
        internal static string DeleteCode {
            get {
                return ResourceManager.GetString("DeleteCode", resourceCulture);
            }
        }
        
        internal static string DeleteField {
            get {
                return ResourceManager.GetString("DeleteField", resourceCulture);
            }
        }
        
        internal static string DistillValidateIng {
            get {
                return ResourceManager.GetString("DistillValidateIng", resourceCulture);
            }
        }
        
        internal static string DoNotExport {
            get {
                return ResourceManager.GetString("DoNotExport", resourceCulture);
            }
        }
        
        /// <summary>
        /// The text is returned unformatted, and any placeholder substitution is left to the
        /// caller.
        /// </summary>
        internal static string Drawing_RowLimit {
            get {
                return ResourceManager.GetString("Drawing_RowLimit", resourceCulture);
            }
        }
        
        internal static string ExistTheModelName {
            get {
                return ResourceManager.GetString("ExistTheModelName", resourceCulture);
            }
        }
        
        internal static string ExportTo {
            get {
                return ResourceManager.GetString("ExportTo", resourceCulture);
            }
        }
        
        internal static string FinishDistill {
            get {
                return ResourceManager.GetString("FinishDistill", resourceCulture);
            }
        }
        
        internal static string HeadOfFile {
            get {
                return ResourceManager.GetString("HeadOfFile", resourceCulture);
            }
        }
        
        internal static string IndicatorsSearchToEndMessage {
            get {
                return ResourceManager.GetString("IndicatorsSearchToEndMessage", resourceCulture);
            }
        }
        
        internal static string InvalidationModel {
            get {
                return ResourceManager.GetString("InvalidationModel", resourceCulture);
            }
        }
        
        internal static string InvalidationModelField {
            get {
                return ResourceManager.GetString("InvalidationModelField", resourceCulture);
            }
        }
        
        internal static string LabelText {
            get {
                return ResourceManager.GetString("LabelText", resourceCulture);
            }
        }
        
        /// <summary>
        /// AHundredMillion, Billion, Million, TenThousand and Thousand are separate keys spread
        /// through the class, and each is fetched on its own.
        /// </summary>
        internal static string Million {
            get {
                return ResourceManager.GetString("Million", resourceCulture);
            }
        }
        
        /// <summary>
        /// Lookup is case-sensitive unless ResourceManager.IgnoreCase is set, so this key must stay
        /// in upper case exactly as written.
        /// </summary>
        internal static string NAMERULE {
            get {
                return ResourceManager.GetString("NAMERULE", resourceCulture);
            }
        }
        
        internal static string NoCodeDataToExport {
            get {
                return ResourceManager.GetString("NoCodeDataToExport", resourceCulture);
            }
        }
        
        internal static string NoIsNull {
            get {
                return ResourceManager.GetString("NoIsNull", resourceCulture);
            }
        }
        
        /// <summary>
        /// ReadExcelWrong and ReadWrong are two different entries, and which one a message uses is
        /// decided by the caller.
        /// </summary>
        internal static string ReadExcelWrong {
            get {
                return ResourceManager.GetString("ReadExcelWrong", resourceCulture);
            }
        }
        
        internal static string ReadWrong {
            get {
                return ResourceManager.GetString("ReadWrong", resourceCulture);
            }
        }
        
        internal static string SelectCodeFirst {
            get {
                return ResourceManager.GetString("SelectCodeFirst", resourceCulture);
            }
        }
        
        internal static string SelectDeleteCol {
            get {
                return ResourceManager.GetString("SelectDeleteCol", resourceCulture);
            }
        }
        
        internal static string SelectFieldFirst {
            get {
                return ResourceManager.GetString("SelectFieldFirst", resourceCulture);
            }
        }
        
        internal static string SureClearAll {
            get {
                return ResourceManager.GetString("SureClearAll", resourceCulture);
            }
        }
        
        internal static string SureToClear {
            get {
                return ResourceManager.GetString("SureToClear", resourceCulture);
            }
        }
        
        internal static string TenThousand {
            get {
                return ResourceManager.GetString("TenThousand", resourceCulture);
            }
        }
        
        internal static string Thousand {
            get {
                return ResourceManager.GetString("Thousand", resourceCulture);
            }
        }
        
        /// <summary>
        /// The six UCBuckUpFields_ getters must keep the key spelling exactly as the resource file
        /// stores it; changing the prefix in the property name alone breaks the lookup.
        /// </summary>
        internal static string UCBuckUpFields_FieldCheckedIsNull {
            get {
                return ResourceManager.GetString("UCBuckUpFields_FieldCheckedIsNull", resourceCulture);
            }
        }
        
        internal static string UCBuckUpFields_FieldNoChecked {
            get {
                return ResourceManager.GetString("UCBuckUpFields_FieldNoChecked", resourceCulture);
            }
        }
        
        internal static string UCBuckUpFields_FieldNotSetting {
            get {
                return ResourceManager.GetString("UCBuckUpFields_FieldNotSetting", resourceCulture);
            }
        }
        
        internal static string UCBuckUpFields_FieldUniteFinish {
            get {
                return ResourceManager.GetString("UCBuckUpFields_FieldUniteFinish", resourceCulture);
            }
        }
        
        internal static string UCBuckUpFields_IsViewWrongFile {
            get {
                return ResourceManager.GetString("UCBuckUpFields_IsViewWrongFile", resourceCulture);
            }
        }
        
        internal static string UCBuckUpFields_NoParameter {
            get {
                return ResourceManager.GetString("UCBuckUpFields_NoParameter", resourceCulture);
            }
        }
        
        /// <summary>
        /// The seven UCCustomFieldModel_ keys are each fetched independently through the same
        /// ResourceManager and culture as every other accessor here.
        /// </summary>
        internal static string UCCustomFieldModel_HaveSameModel {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_HaveSameModel", resourceCulture);
            }
        }
        
        internal static string UCCustomFieldModel_HaveSameNameFolder {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_HaveSameNameFolder", resourceCulture);
            }
        }
        
        internal static string UCCustomFieldModel_NewFolder {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_NewFolder", resourceCulture);
            }
        }
        
        internal static string UCCustomFieldModel_NewModel {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_NewModel", resourceCulture);
            }
        }
        
        internal static string UCCustomFieldModel_NoFilePosition {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_NoFilePosition", resourceCulture);
            }
        }
        
        /// <summary>
        /// UCCustomFieldModel_SureDeleteFolder and UCCustomFieldModel_SureDelteModel are unrelated
        /// keys, and the second is looked up under its name exactly as written.
        /// </summary>
        internal static string UCCustomFieldModel_SureDeleteFolder {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_SureDeleteFolder", resourceCulture);
            }
        }
        
        internal static string UCCustomFieldModel_SureDelteModel {
            get {
                return ResourceManager.GetString("UCCustomFieldModel_SureDelteModel", resourceCulture);
            }
        }
        
        internal static string UnSelectAfreshModel {
            get {
                return ResourceManager.GetString("UnSelectAfreshModel", resourceCulture);
            }
        }
        
        internal static string UnSelectFilterField {
            get {
                return ResourceManager.GetString("UnSelectFilterField", resourceCulture);
            }
        }
        
        internal static string UnSelectedDelModel {
            get {
                return ResourceManager.GetString("UnSelectedDelModel", resourceCulture);
            }
        }
        
        internal static string WrongModelType {
            get {
                return ResourceManager.GetString("WrongModelType", resourceCulture);
            }
        }
        
        /// <summary>
        /// This accessor is declared after the alphabetical run of strings; member order has no
        /// effect on which resource is returned.
        /// </summary>
        internal static string InvalidationCodeInModel {
            get {
                return ResourceManager.GetString("InvalidationCodeInModel", resourceCulture);
            }
        }
        
        /// <summary>
        /// GetObject returns the stored entry as an object, and the cast makes it a Bitmap; a
        /// missing key yields null, which passes through the cast, while an entry of another type
        /// throws InvalidCastException here.
        /// </summary>
        internal static System.Drawing.Bitmap add_child_sort {
            get {
                object obj = ResourceManager.GetObject("add_child_sort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Bitmap derives from Image, so this result can be assigned straight to an Image-typed
        /// property such as a button's Image.
        /// </summary>
        internal static System.Drawing.Bitmap add_custom_zb {
            get {
                object obj = ResourceManager.GetObject("add_custom_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap add_parity_sort {
            get {
                object obj = ResourceManager.GetObject("add_parity_sort", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clear_item {
            get {
                object obj = ResourceManager.GetObject("clear_item", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap clear_list {
            get {
                object obj = ResourceManager.GetObject("clear_list", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// custom_zb and add_custom_zb are separate image entries, each read under its own key.
        /// </summary>
        internal static System.Drawing.Bitmap custom_zb {
            get {
                object obj = ResourceManager.GetObject("custom_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap data_mb {
            get {
                object obj = ResourceManager.GetObject("data_mb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The delete_ images (bk, fa, record, void, zb) are five independent keys; a missing one
        /// gives null without affecting the others.
        /// </summary>
        internal static System.Drawing.Bitmap delete_bk {
            get {
                object obj = ResourceManager.GetObject("delete_bk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_fa {
            get {
                object obj = ResourceManager.GetObject("delete_fa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_record {
            get {
                object obj = ResourceManager.GetObject("delete_record", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_void {
            get {
                object obj = ResourceManager.GetObject("delete_void", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap delete_zb {
            get {
                object obj = ResourceManager.GetObject("delete_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// Because this is read through resourceCulture, a culture-specific resource set that
        /// defines the same key supplies its own image in place of the neutral one.
        /// </summary>
        internal static System.Drawing.Bitmap export_fa {
            get {
                object obj = ResourceManager.GetObject("export_fa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap export_zb {
            get {
                object obj = ResourceManager.GetObject("export_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap input_fa {
            get {
                object obj = ResourceManager.GetObject("input_fa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap input_zb {
            get {
                object obj = ResourceManager.GetObject("input_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// mb1, mb2, mb3 and tymb each come as a pair of keys ending in _f and _t; a caller that
        /// switches between the two images of a pair fetches each by its own name.
        /// </summary>
        internal static System.Drawing.Bitmap mb1_f {
            get {
                object obj = ResourceManager.GetObject("mb1_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mb1_t {
            get {
                object obj = ResourceManager.GetObject("mb1_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mb2_f {
            get {
                object obj = ResourceManager.GetObject("mb2_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mb2_t {
            get {
                object obj = ResourceManager.GetObject("mb2_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mb3_f {
            get {
                object obj = ResourceManager.GetObject("mb3_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap mb3_t {
            get {
                object obj = ResourceManager.GetObject("mb3_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// rename_fa, rename_pk and rename_zb follow the same pattern: one key per image, with a
        /// null result if the entry is absent.
        /// </summary>
        internal static System.Drawing.Bitmap rename_fa {
            get {
                object obj = ResourceManager.GetObject("rename_fa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rename_pk {
            get {
                object obj = ResourceManager.GetObject("rename_pk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap rename_zb {
            get {
                object obj = ResourceManager.GetObject("rename_zb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap return_mb {
            get {
                object obj = ResourceManager.GetObject("return_mb", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// The cast is the only conversion done; the image is not resized or otherwise changed
        /// before it is returned.
        /// </summary>
        internal static System.Drawing.Bitmap save_bk {
            get {
                object obj = ResourceManager.GetObject("save_bk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap saveas_fa {
            get {
                object obj = ResourceManager.GetObject("saveas_fa", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap select_record {
            get {
                object obj = ResourceManager.GetObject("select_record", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        internal static System.Drawing.Bitmap sendto_bk {
            get {
                object obj = ResourceManager.GetObject("sendto_bk", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// tymb_f is one half of the tymb pair; its partner tymb_t is fetched by a separate call.
        /// </summary>
        internal static System.Drawing.Bitmap tymb_f {
            get {
                object obj = ResourceManager.GetObject("tymb_f", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
        
        /// <summary>
        /// As with every image accessor here, the result is typed as Bitmap, so callers need no
        /// further cast to use it as an Image.
        /// </summary>
        internal static System.Drawing.Bitmap tymb_t {
            get {
                object obj = ResourceManager.GetObject("tymb_t", resourceCulture);
                return ((System.Drawing.Bitmap)(obj));
            }
        }
    }
}
