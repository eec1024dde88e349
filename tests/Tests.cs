using System.Windows.Forms;
using HTMLContentControl;
using MDContentControl;
using Xunit;

public class Tests
{
    class Rich : RichTextBoxEx
    {
        public CreateParams Params => CreateParams;
    }

    [Fact]
    public void RichTextBoxExIsCreatedAsRichEdit50W()
    {
        var box = new Rich { Text = "hello" };
        box.CreateControl();
        Assert.True(box.IsHandleCreated);
        Assert.Equal("RichEdit50W", box.Params.ClassName);
        Assert.Equal("hello", box.Text);
    }

    [Fact]
    public void NeedLinkTooltipHandlerAnswersTheTooltip()
    {
        NeedLinkTooltipEventHandler handler = (sender, args) => args.tooltip = "Open " + args.linkUri;
        var e = new NeedLinkTooltipEventArgs("http://example.org/");
        handler(this, e);
        Assert.Equal("Open http://example.org/", e.tooltip);
    }
}
