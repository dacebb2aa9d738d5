using Sunny.UI;
using System.Windows.Forms;

namespace Obsalin
{
    public partial class FrmBelizeAiSetting
    {
        private void InitializeComponent()
        {
            T Add<T>(T control, Control parent, int x, int y, int width, string text = null) where T : Control
            {
                control.SetBounds(x, y, width, 23);
                if (text != null) control.Text = text;
                parent.Controls.Add(control);
                return control;
            }

            Tab1 = new UITabControl { Dock = DockStyle.Fill };
            TabOptions = new TabPage();
            TabFilters = new TabPage();
            Tab1.TabPages.Add(TabOptions);
            Tab1.TabPages.Add(TabFilters);

            LblLogin = Add(new UILabel(), TabOptions, 10, 10, 300);
            LblUsername = Add(new UILabel(), TabOptions, 10, 40, 120);
            Username = Add(new UITextBox(), TabOptions, 140, 40, 200);
            LblPassword = Add(new UILabel(), TabOptions, 10, 70, 120);
            Password = Add(new UITextBox(), TabOptions, 140, 70, 200);

            LblOptions = Add(new UILabel(), TabOptions, 10, 110, 300);
            IsSaveOnlyHasPhone = Add(new UICheckBox(), TabOptions, 10, 140, 400);
            LblPhoneFormat = Add(new UILabel(), TabOptions, 10, 170, 120, "Phone format");
            PhoneFormat = Add(new UIComboBox { DropDownStyle = ComboBoxStyle.DropDownList }, TabOptions, 140, 170, 200);
            PhoneFormat.Items.AddRange(new object[] { "Local", "International (+501)" });
            LblFilterPhoneInitial = Add(new UILabel(), TabOptions, 10, 200, 120, "Phone initials");
            FilterPhoneInitial = Add(new UITextBox(), TabOptions, 140, 200, 200);
            FilterPhoneInitialInfo = Add(new UILabel(), TabOptions, 140, 225, 400);

            LblInterval = Add(new UILabel(), TabOptions, 10, 260, 300);
            LblIntervalList = Add(new UILabel(), TabOptions, 10, 290, 120);
            IntervalListMin = Add(new UITextBox(), TabOptions, 140, 290, 60);
            LblDash1 = Add(new UILabel(), TabOptions, 205, 290, 20, "-");
            IntervalListMax = Add(new UITextBox(), TabOptions, 230, 290, 60);
            LblSecond1 = Add(new UILabel(), TabOptions, 300, 290, 100);
            LblIntervalNextPage = Add(new UILabel(), TabOptions, 10, 320, 120);
            IntervalNextPageMin = Add(new UITextBox(), TabOptions, 140, 320, 60);
            LblDash2 = Add(new UILabel(), TabOptions, 205, 320, 20, "-");
            IntervalNextPageMax = Add(new UITextBox(), TabOptions, 230, 320, 60);
            LblSecond2 = Add(new UILabel(), TabOptions, 300, 320, 100);
            LblIntervalDetail = Add(new UILabel(), TabOptions, 10, 350, 120);
            IntervalDetailMin = Add(new UITextBox(), TabOptions, 140, 350, 60);
            LblDash3 = Add(new UILabel(), TabOptions, 205, 350, 20, "-");
            IntervalDetailMax = Add(new UITextBox(), TabOptions, 230, 350, 60);
            LblSecond3 = Add(new UILabel(), TabOptions, 300, 350, 100);
            BtnReset = Add(new UISymbolButton(), TabOptions, 10, 390, 160);

            LblFilterUrls = Add(new UILabel(), TabFilters, 10, 10, 400);
            FilterUrls = Add(new UITextBox { Multiline = true }, TabFilters, 10, 40, 540);
            FilterUrls.Height = 360;

            ClientSize = new System.Drawing.Size(580, 500);
            Controls.Add(Tab1);
            Tab1.BringToFront();

            Load += FrmBelizeAiSetting_Load;
            PhoneFormat.SelectedIndexChanged += PhoneFormat_SelectedIndexChanged;
            FilterPhoneInitial.TextChanged += FilterPhoneInitial_TextChanged;
            IsSaveOnlyHasPhone.CheckedChanged += IsSaveOnlyHasPhone_CheckedChanged;
            BtnReset.Click += BtnReset_Click;
            btnOK.Click += btnOK_Click;
        }
    }
}
