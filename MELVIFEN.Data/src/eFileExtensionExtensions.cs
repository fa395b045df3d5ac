namespace MELVIFEN
{
    public static class eFileExtensionExtensions
    {
        /// <summary>
        /// Filter builds a file-dialog filter such as "description|*.xlsx"; Detailed falls back to
        /// the enum name when there is no description; any other detail gives the lowercase
        /// extension with a leading dot (".*" for ALL).
        /// </summary>
        public static string GetString(this eFileExtension fileExtension, eFileExtensionDetail detail = eFileExtensionDetail.Extension)
            => detail switch
               {
                 eFileExtensionDetail.Detailed          => fileExtension.DescriptionAttr() ?? fileExtension.ToString(),
                 eFileExtensionDetail.Filter            => fileExtension.GetString(eFileExtensionDetail.Detailed) + "|*" + fileExtension.GetString(),
                 _ when fileExtension == eFileExtension.ALL => ".*",
                 eFileExtensionDetail.Extension or 
                     eFileExtensionDetail.Action or 
                     var _                              => "." + fileExtension.ToString().ToLowerInvariant()
               };

        /// <summary>
        /// Uses the text after the last dot, uppercased, so "report.v2.xlsx" gives XLSX; a name
        /// with no dot is parsed whole.
        /// </summary>
        public static eFileExtension ParseExtensionFromFileName(this string filename)
        {
            string[] words     = filename.Split('.');
            string   extension = words[^1].ToUpperInvariant();
            return Enum<eFileExtension>.Parse(extension);
        }

        public static bool IsExcel(this eFileExtension fileExtension)
            => fileExtension is eFileExtension.XLS or eFileExtension.XLSX or eFileExtension.XLSM;
    }
}
