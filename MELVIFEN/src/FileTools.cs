using System.IO.Compression;

namespace MELVIFEN;

/// <summary>
/// Reading, downloading and unzipping the files the program imports.
/// </summary>
public static class FileTools
{
    /// <summary>
    /// The lines of a file, read even while another program (a spreadsheet) holds it open.
    /// </summary>
    public static string[] ReadAllLines(this string fileName)
    {
        using var reader = Open(fileName);
        var lines = new List<string>();
        while (reader.ReadLine() is { } line)
            lines.Add(line);
        return [.. lines];
    }

    public static string ReadAllText(string fileName)
    {
        using var reader = Open(fileName);
        return reader.ReadToEnd();
    }

    static StreamReader Open(string fileName) => new(new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite));

    public static void DownloadFile(string url, string fileName)
    {
        using var client = new HttpClient();
        using var response = client.GetAsync(url).Result.EnsureSuccessStatusCode();
        using var file = new FileStream(fileName, FileMode.Create, FileAccess.Write);
        response.Content.CopyToAsync(file).Wait();
    }

    /// <summary>
    /// Extracts a zip file into a temporary folder of its name and gives the files extracted.
    /// </summary>
    public static string[] Unzip(string fileName)
    {
        var folder = Path.Combine(Path.GetTempPath(), Path.GetFileNameWithoutExtension(fileName));
        ZipFile.ExtractToDirectory(fileName, folder, true);
        return Directory.GetFiles(folder, "*", SearchOption.AllDirectories);
    }
}
