using MELVIFEN.Data;

namespace MELVIFEN.Tests;

/// <summary>
/// The data service's filtered loads, run against the local store (eDataSource.Local).
/// </summary>
public class DataServiceTests
{
    [Fact]
    public void LoadXmlFileList_lists_the_files_of_the_type_in_the_folder_as_stubs()
    {
        using DataService service = new(eDataSource.Local);
        service.SaveData([
            new MELVIFENXmlFile { Name = "A", Type = eXmlFileType.Market, FolderId = 1, Saved_By = "me", Xml = "<old/>" },
            new MELVIFENXmlFile { Name = "B", Type = eXmlFileType.Market, FolderId = 1 },
            new MELVIFENXmlFile { Name = "C", Type = eXmlFileType.Market, FolderId = 2 },
            new MELVIFENXmlFile { Name = "D", Type = eXmlFileType.DealFilter, FolderId = 1 }]);
        service.SaveOneData(new MELVIFENXmlFile { Name = "A", Type = eXmlFileType.Market, FolderId = 1, Saved_By = "me", Xml = "<a/>" });

        var files = service.LoadXmlFileList(eXmlFileType.Market, 1);

        Assert.Equal(["A", "B"], files.Select(f => f.Name).Order());
        var a = files.Single(f => f.Name == "A");
        Assert.Equal(("me", ""), (a.Saved_By, a.Xml));
        Assert.Equal("<a/>", service.LoadXmlFile("A", eXmlFileType.Market, 1).Xml);
    }

    [Fact]
    public void GetPortfolioHierarchy_returns_the_portfolios_of_the_party()
    {
        using DataService service = new(eDataSource.Local);
        MELVIFENPortfolio root = new() { Name = "Root", PartyId = "P1", IsDesk = true };
        MELVIFENPortfolio book = new() { Name = "Book", PartyId = "P1", ParentName = "Root", Parent = root };
        root.Children.Add(book);
        service.SaveData([root, book, new MELVIFENPortfolio { Name = "Root", PartyId = "P2" }]);

        var hierarchy = service.GetPortfolioHierarchy("P1");

        Assert.Equal([book, root], hierarchy.OrderBy(p => p.Name));
    }
}
