/// <summary>
/// Runs the add dialog, which writes the port and address through the pointers; unless it returns
/// 0, it then opens the settings dialog prefilled from them and prints what the user leaves.
/// </summary>
class Program
{
    static unsafe void Main()
    {
        int port = 0, address = 0;
        int result = Module.com_add_dialog(&port, &address, 1);
        System.Console.WriteLine($"{result}, port {port}, address {address}");
        if (result == 0)
            return;
        var dialog = new com_settings_tc.com_settings_tcControl();
        dialog.txtInfo.Text = $"COM{port}, address {address}";
        dialog.editCh1.Text = "ch1";
        dialog.editCh2.Text = "ch2";
        dialog.udPollInt.Value = 10;
        System.Console.WriteLine($"{dialog.ShowDialog()}, {dialog.editCh1.Text}, {dialog.editCh2.Text}, {dialog.udPollInt.Value}");
    }
}
