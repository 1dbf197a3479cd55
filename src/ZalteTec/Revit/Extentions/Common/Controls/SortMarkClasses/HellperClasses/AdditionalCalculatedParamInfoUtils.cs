/*
 * Holds three fixed uid strings and builds ParamInfo entries that carry them with translated
 * captions, plus extension methods that test a uid string against each one.
 */
using ZalteTec.BimCore.Enums;
using ZalteTec.BimCore.Models.Parameters;
using ZalteTec.Revit.Extentions.Utilities;

namespace ZalteTec.Revit.Extentions.Common.Controls.SortMarkClasses.HellperClasses
{
    public static class AdditionalCalculatedParamInfoUtils
    {
        public static string ByConfigParamGuid = "6D0E0173-3C21-4896-B996-9FB0F8EF743B";
        public static string CreateSharedParamGuid = "9F2B2CB6-2F4E-4915-B0DB-F47B31083911";
        public static string CalculatedSortMarkParamGuid = "954C61B0-1066-4FE2-89EE-4832D32C8857";
        /// <summary>
        /// Each caption is looked up by key through TranslationUtilities, with the English text
        /// passed as the second argument.
        /// </summary>
        public static ParamInfo ConstructByConfigurationParamInfo() => new ParamInfo(ByConfigParamGuid, TranslationUtilities.GetText("globalCaptionParameterByConfiguration", "<Select Predefined Configuration with Parameter>"));
        public static ParamInfo ConstructCreateSharedParamParamInfo() => new ParamInfo(CreateSharedParamGuid, TranslationUtilities.GetText("globalCaptionCreateNewSharedParameterItem", "<Create New Shared Parameter>"));
        /// <summary>
        /// Unlike the two caption-only entries, this one also sets its source to
        /// calculated-by-configuration, integer storage and read-only.
        /// </summary>
        public static ParamInfo ConstructSortMarkNumberParameterData() => new ParamInfo()
        {
            Uid = CalculatedSortMarkParamGuid,
            Name = TranslationUtilities.GetText("globalCaptionSortMarkNumber", "Sort Mark Number"),
            Source = ParameterSource.CalculatedByConfiguration,
            ParamStorageType = Autodesk.Revit.DB.StorageType.Integer,
            IsReadOnly = true
        };
        /// <summary>
        /// String equality here is ordinal and case-sensitive, so the same GUID in lowercase or
        /// wrapped in braces returns false, as does a null uid.
        /// </summary>
        public static bool IsByConfigParam(this string uid) => uid == ByConfigParamGuid;
        public static bool IsCreateSharedParamGuid(this string uid) => uid == CreateSharedParamGuid;
        public static bool IsCalculatedSortMarkParamGuid(this string uid) => uid == CalculatedSortMarkParamGuid;
    }
}
