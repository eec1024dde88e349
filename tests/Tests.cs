/*
 * Tests check that RichTextBoxEx creates its window as RichEdit50W and keeps its text, that a
 * link-tooltip handler answers through its event args, and that LinkLabelEx colours links in
 * HotTrack and picks a cursor per message. Nested subclasses expose protected members for the
 * checks.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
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
        // Forces handle creation, so the text set before the handle exists must still be there
        // afterwards.
        box.CreateControl();
        Assert.True(box.IsHandleCreated);
        Assert.Equal("RichEdit50W", box.Params.ClassName);
        Assert.Equal("hello", box.Text);
    }

    [Fact]
    public void NeedLinkTooltipHandlerAnswersTheTooltip()
    {
        // The handler answers by writing the args' tooltip field, which the caller reads back.
        NeedLinkTooltipEventHandler handler = (sender, args) => args.tooltip = "Open " + args.linkUri;
        var e = new NeedLinkTooltipEventArgs("http://example.org/");
        handler(this, e);
        Assert.Equal("Open http://example.org/", e.tooltip);
    }
}

public class LinkLabelExTests
{
    [DllImport("user32.dll")]
    static extern IntPtr LoadCursor(IntPtr hInstance, int lpCursorName);

    class Probe : LinkLabelEx.LinkLabelEx
    {
        public IntPtr CursorSetBy(Cursor over, int hitTest)
        {
            OverrideCursor = over;
            // Same call before and after WndProc brackets the message; the final return is
            // compared with cursor handles.
            SetCursor(new HandleRef(null, IntPtr.Zero));
            var msg = Message.Create(Handle, 0x20, Handle, (IntPtr)hitTest);
            WndProc(ref msg);
            return SetCursor(new HandleRef(null, IntPtr.Zero));
        }
    }

    [Fact]
    public void SetsTheSystemHandOverLinksInHotTrackColour()
    {
        var label = new Probe();
        Assert.Equal(SystemColors.HotTrack, label.LinkColor);
        // A Hand override at hit-test 1 yields the user32-loaded cursor, IBeam passes through
        // unchanged, and hit-test 2 sets none.
        Assert.Equal(LoadCursor(IntPtr.Zero, 0x7F89), label.CursorSetBy(Cursors.Hand, 1));
        Assert.Equal(Cursors.IBeam.Handle, label.CursorSetBy(Cursors.IBeam, 1));
        Assert.Equal(IntPtr.Zero, label.CursorSetBy(Cursors.Hand, 2));
    }
}
