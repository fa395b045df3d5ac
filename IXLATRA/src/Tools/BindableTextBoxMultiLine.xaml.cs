namespace IXLATRA.Tools;

using MELVIFEN;
using DevExpress.Xpf.Editors;
using System;
using System.Windows;

public partial class BindableTextBoxMultiLine
{
    public BindableTextBoxMultiLine() { this.InitializeComponent(); this.Init(); }

    private void PART_Editor_Loaded(object sender, RoutedEventArgs e)
    {
        if (IsInGrid)
        {
            ((TextEdit)sender).Focus();
            ((TextEdit)sender).SelectAll();
        }
    }

    private void this_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
    {
        try
        {
            if (e.Key == System.Windows.Input.Key.Return)
            {
                // Return is consumed here. The newline is always appended to the end of the text,
                // not inserted at the caret.
                e.Handled = true;
                System.Windows.Controls.TextBox txtBox = ((System.Windows.Controls.TextBox)e.OriginalSource);
                int pos = txtBox.CaretIndex;
                txtBox.Text += "\n";
                txtBox.CaretIndex = pos + 1;
                int pos2 = txtBox.CaretIndex;
                txtBox.Focus();
                // The caret is then placed again by Home plus pos + 1 Right presses; a caret at 5
                // sends Home and six Rights.
                SimulateKeyboard.Type(System.Windows.Input.Key.Home);
                for (int i = 0; i < pos2; i++) SimulateKeyboard.Type(System.Windows.Input.Key.Right);
            }
        }
        catch (Exception ex) { MELVIFENTrace.Write(ex); }
    }
}
