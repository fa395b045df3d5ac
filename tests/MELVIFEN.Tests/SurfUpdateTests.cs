namespace MELVIFEN.Tests;

public class SurfUpdateTests
{
    const char US = SurfUpdate.UNIT_SEPARATOR, GS = SurfUpdate.GROUP_SEPARATOR, RS = SurfUpdate.RECORD_SEPARATOR, FS = SurfUpdate.FILE_SEPARATOR;

    [Fact]
    public void ImageFrameGivesRecordNameFieldsAndQuotes()
    {
        var frame = $"{0x154}{US}X{GS}EUR={RS}22{US}1.0825{RS}25{US}-{RS}5{US}10:15:00{FS}{RS}22{US}1.0830";

        var update = new SurfUpdate(frame);

        Assert.Equal(eSurfFrameType.IMAGE, update.FrameType);
        Assert.Equal("EUR=", update.RecordName);
        Assert.Equal(1.0830m, update.Bid);   // a repeated code keeps its last value
        Assert.Null(update.Ask);             // "-" leaves the quote empty
        Assert.Equal("10:15:00", update.Time);
        Assert.Null(update.Date);
    }
}
