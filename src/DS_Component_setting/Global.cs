/*
 * Groups fixed strings used across the program as readonly instance fields, so a caller must
 * create an instance to read them, and none can change after construction.
 */
namespace DS_Component_setting
{
    class Global
    {
        public readonly string FormText = "GALRALIX Component Setting - ";
        /// <summary>
        /// Backslashes are escaped, and the value ends with a trailing separator.
        /// </summary>
        public readonly string DefaultPath = "C:\\TeklaStructures\\Z_SAMPLE\\DATA\\";
        public readonly string ParametricProfilePrefix = "WELDCUT";
        public readonly string MacroName_Default = "DSC_setting.cs";
        public readonly string MacroName_ImportSketch = "DSC_setting_ImportSketch.cs";
        public readonly string RegKeyStandard = "0Auto0\\Standard";
        public readonly string RegValueDataFolder = "DataFolder";
        public readonly string RegValueIsFileOnly = "IsFileOnly";

        public readonly string MsgErrorSelectFilePath = "Please set the path of the DATA file first!";
        public readonly string MsgErrorExcelInstall   = "EXCEL was not installed!";

    }
}
