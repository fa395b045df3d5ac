using System.Diagnostics.CodeAnalysis;
using System.IO.Compression;

namespace MELVIFEN.SPAN
{
    /// <summary>
    /// The SPAN risk parameter file that an exchange publishes for a date, for an underlying listed there. CME's
    /// exchanges (CME, CBOT, NYMEX, COMEX) publish one file a day in the expanded format, cme.yyyyMMdd.s.pa2,
    /// on CME DataMine; it is kept in the temporary folder.
    /// </summary>
    public sealed class FileInfo
    {
        /// <summary>
        /// The file of that date for the underlying's exchange; a file already in the folder is read as it is,
        /// else it is downloaded, except with overrideFiles (tests: only the files they put there are read).
        /// </summary>
        public FileInfo(DateTime date, SpanUnderlying underlying, bool overrideFiles)
        {
            Date = date.Date;
            OverrideFiles = overrideFiles;
            (Format, FileName) = underlying.Exchange switch
            {
                "XCME" or "XCBT" or "XNYM" or "XCEC" => (eFileFormat.Expanded, $"cme.{Date:yyyyMMdd}.s.pa2"),
                _ => throw new NotSupportedException($"No SPAN file is read for the exchange {underlying.Exchange}"),
            };
        }

        public DateTime Date { get; }

        public eFileFormat Format { get; }

        /// <summary>
        /// The file's name, as the exchange publishes it unzipped.
        /// </summary>
        public string FileName { get; }

        public bool OverrideFiles { get; }

        /// <summary>
        /// The folder the files are kept in.
        /// </summary>
        public static string Folder => Path.GetTempPath();

        /// <summary>
        /// The paths of the files on this machine, downloaded first when missing, unless overridden.
        /// </summary>
        public string[] Download()
        {
            var path = Path.Combine(Folder, FileName);
            if (!OverrideFiles && !File.Exists(path))
                DownloadFromDataMine(path);
            return File.Exists(path) ? [path] : throw new FileNotFoundException($"No SPAN file {FileName} for {Date:yyyy-MM-dd}", path);
        }

        [ExcludeFromCodeCoverage]
        void DownloadFromDataMine(string path)
        {
            var file = CMEDataMine.GetAvailableFilesAsync().Result.FirstOrDefault(f => f.Date.Date == Date && Path.GetFileName(f.S3URL).StartsWith(FileName, StringComparison.OrdinalIgnoreCase));
            if (file is null)
                return;
            var downloaded = file.DownloadAsync().Result;
            if (downloaded.EndsWith(".zip", StringComparison.OrdinalIgnoreCase))
                ZipFile.ExtractToDirectory(downloaded, Folder, true);
            else if (downloaded != path)
                File.Copy(downloaded, path, true);
        }
    }
}
