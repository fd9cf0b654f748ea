/*
 * Tests the add and settings dialogs without a user: each test registers a one-shot idle handler,
 * then makes the blocking dialog call, whose modal loop runs the handler to fill fields and press
 * a button.
 */
using System.Windows.Forms;
using Xunit;

// All Windows Forms tests in one class: Mono crashes on parallel classes.
public class DialogTests
{
    static void WhenShown(System.Action<Form> act)
    {
        System.EventHandler idle = null;
        // Unsubscribing first keeps later idle events from acting again; the dialog is the only
        // open form.
        idle = (sender, e) => { Application.Idle -= idle; act(Application.OpenForms[0]); };
        Application.Idle += idle;
    }

    [Fact]
    public unsafe void AddOkReturnsPortAndClampedAddress()
    {
        WhenShown(form =>
        {
            var box = form.Controls[0].Controls;
            ((ComboBox)box[1]).SelectedIndex = 2;
            box[3].Text = "300";
            form.AcceptButton.PerformClick();
        });
        int port = 0, address = 0;
        // Index 2 should give port 3, and 300 should clamp to 255.
        Assert.Equal((1, 3, 255), (Module.com_add_dialog(&port, &address, 1), port, address));
    }

    [Fact]
    public unsafe void AddCancelLeavesPortAndAddress()
    {
        WhenShown(form => form.CancelButton.PerformClick());
        // Nonzero starting values show that cancel writes nothing back.
        int port = 7, address = 9;
        Assert.Equal((0, 7, 9), (Module.com_add_dialog(&port, &address, 1), port, address));
    }

    [Fact]
    public void SettingsOkReturnsChannelsAndClampedPollInterval()
    {
        var dialog = new com_settings_tc.com_settings_tcControl();
        WhenShown(form =>
        {
            dialog.editCh1.Text = "heater";
            dialog.editCh2.Text = "probe";
            dialog.udPollInt.Text = "5000";
            form.AcceptButton.PerformClick();
        });
        Assert.Equal((DialogResult.OK, "heater", "probe", 3600m), (dialog.ShowDialog(), dialog.editCh1.Text, dialog.editCh2.Text, dialog.udPollInt.Value));
    }
}
