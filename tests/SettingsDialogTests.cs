using Obsalin;
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

public class SettingsDialogTests : IDisposable
{
    private readonly AppSession session = new AppSession();
    private FrmBelizeAiSetting form;

    /// <summary>
    /// Reads a private control field by name; a misspelled name throws, because GetField returns
    /// null.
    /// </summary>
    private T Get<T>(string name) => (T)typeof(FrmBelizeAiSetting).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);

    private void Open()
    {
        form = new FrmBelizeAiSetting(session);
        // Show raises Load, which fills the controls from the session; Type and ClickOK rely on
        // that.
        form.Show();
    }

    private void Type(string field, string text) => Get<TextBox>(field).Text = text;

    private void ClickOK() => Get<Button>("btnOK").PerformClick();

    /// <summary>
    /// Every test calls Open, so form is set when xUnit disposes the class.
    /// </summary>
    public void Dispose() => form.Dispose();

    [Fact]
    public void OpeningShowsSessionSettingsAndTexts()
    {
        // Set before Open because the controls are filled from the session on load.
        session.Cfg.IntervalDetailMax = 42;
        session.Cfg.FilterUrls = "a.com";
        session.Cfg.IsSaveOnlyHasPhone = true;
        Open();
        Assert.Equal("42", Get<TextBox>("IntervalDetailMax").Text);
        Assert.Equal("a.com", Get<TextBox>("FilterUrls").Text);
        Assert.True(Get<CheckBox>("IsSaveOnlyHasPhone").Checked);
        Assert.Equal(BaseConfig<CT>.Current.ResetDefault, Get<Button>("BtnReset").Text);
        Assert.False(Get<TextBox>("Username").Enabled);
        Assert.Contains(form, App.TranslateForms);
    }

    [Fact]
    public void PhoneFilterIsStoredAndShown()
    {
        Open();
        Get<ComboBox>("PhoneFormat").SelectedIndex = 1;
        // The invisible format character must be dropped: only "6/2" is stored.
        Type("FilterPhoneInitial", "6/\u200F2");
        Assert.Equal("International (+501)", session.Cfg.PhoneFormat);
        Assert.Equal("6/2", session.Cfg.FilterPhoneInitial);
        var info = Get<Label>("FilterPhoneInitialInfo").Text;
        Assert.StartsWith("6", info);
        Assert.Contains("/2", info);
        Assert.EndsWith(BaseConfig<CT>.Current.PhoneInitial, info);
    }

    [Fact]
    public void CheckBoxStoresSaveOnlyHasPhoneUntilCancel()
    {
        Open();
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);

        // Closing without OK undoes the change made through the check box.
        form.Close();
        Assert.False(session.Cfg.IsSaveOnlyHasPhone);
    }

    [Fact]
    public void ResetShowsDefaults()
    {
        Open();
        Type("IntervalListMax", "9");
        Type("FilterUrls", "b.com");
        Get<Button>("BtnReset").PerformClick();
        // 5 is the default for IntervalListMax, and FilterUrls defaults to empty.
        Assert.Equal("5", Get<TextBox>("IntervalListMax").Text);
        Assert.Equal("", Get<TextBox>("FilterUrls").Text);
    }

    [Fact]
    public void OKSavesFieldsAndReportsBadInterval()
    {
        Open();
        Type("IntervalListMin", "2");
        Type("IntervalDetailMax", "7");
        Get<ComboBox>("PhoneFormat").SelectedIndex = 0;
        Get<CheckBox>("IsSaveOnlyHasPhone").Checked = true;
        ClickOK();
        Assert.Equal(2, session.Cfg.IntervalListMin);
        Assert.Equal(7, session.Cfg.IntervalDetailMax);
        // FilterUrls was never typed, so its default empty text is saved.
        Assert.Equal("", session.Cfg.FilterUrls);
        Assert.Equal("Local", session.Cfg.PhoneFormat);
        Assert.True(session.Cfg.IsSaveOnlyHasPhone);
        Assert.NotEqual(default(DateTime), session.LastUpdate);

        Type("FilterUrls", "c.com");
        Type("IntervalNextPageMin", "x");
        Type("IntervalNextPageMax", "8");
        // Captures App.Debug output, which goes to the console.
        var output = new StringWriter();
        Console.SetOut(output);
        ClickOK();
        // The non-numeric "x" makes the whole save fail: neither 8 nor "c.com" is stored.
        Assert.Equal(5, session.Cfg.IntervalNextPageMax);
        Assert.Equal("", session.Cfg.FilterUrls);
        Assert.Contains("CAN'T SAVE CONFIG (3)", output.ToString());
    }
}
