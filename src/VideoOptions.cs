using System;
using System.Windows.Forms;

namespace Camera_Controller
{
    /// <summary>
    /// The camera list: ten entries, each enabled or not, with a name, a video URL and the IP and
    /// port that control it. Values come and go in the order VideoPanel.GetSettings reads them:
    /// 10 URLs, 10 IPs, 10 ports, 10 enabled flags ("True"/"False"), 10 names.
    /// </summary>
    public class VideoOptions : Form
    {
    CheckBox[] CB_Enabled = new CheckBox[10];
    TextBox[] TB_Name = new TextBox[10];
    TextBox[] TB_URL = new TextBox[10];
    TextBox[] TB_IP = new TextBox[10];
    TextBox[] TB_Port = new TextBox[10];
    Button BTN_Ok;
    Button BTN_Cancel;

    public VideoOptions(string[] Options)
    {
        this.InitializeComponent();

        for (int Row = 0; Row < 10; Row++)
        {
            this.TB_URL[Row].Text = Options[Row];
            this.TB_IP[Row].Text = Options[10 + Row];
            this.TB_Port[Row].Text = Options[20 + Row];
            this.CB_Enabled[Row].Checked = Options[30 + Row] == "True";
            this.TB_Name[Row].Text = Options[40 + Row];
        }
    }

    public string[] GetSettings()
    {
        string[] Options = new string[50];
        for (int Row = 0; Row < 10; Row++)
        {
            Options[Row] = this.TB_URL[Row].Text;
            Options[10 + Row] = this.TB_IP[Row].Text;
            Options[20 + Row] = this.TB_Port[Row].Text;
            Options[30 + Row] = Convert.ToString(this.CB_Enabled[Row].Checked);
            Options[40 + Row] = this.TB_Name[Row].Text;
        }
        return Options;
    }

    /// <summary>
    /// Adds a control in the row's line of the list, named after the column and the entry number.
    /// </summary>
    Control AddCell(Control Cell, string Column, int Row, int X, int Width)
    {
        Cell.Name = Column + (Row + 1);
        Cell.Location = new System.Drawing.Point(X, 32 + Row * 26);
        Cell.Size = new System.Drawing.Size(Width, 23);
        this.Controls.Add(Cell);
        return Cell;
    }

    void AddHeader(string Text, int X, int Width)
    {
        Label Header = new Label();
        Header.Text = Text;
        Header.Location = new System.Drawing.Point(X, 9);
        Header.Size = new System.Drawing.Size(Width, 20);
        this.Controls.Add(Header);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        AddHeader("On", 12, 30);
        AddHeader("Name", 42, 120);
        AddHeader("Video URL", 168, 260);
        AddHeader("Control IP", 434, 110);
        AddHeader("Port", 550, 60);
        for (int Row = 0; Row < 10; Row++)
        {
            this.CB_Enabled[Row] = (CheckBox)AddCell(new CheckBox(), "CB_Enabled", Row, 16, 24);
            this.TB_Name[Row] = (TextBox)AddCell(new TextBox(), "TB_Name", Row, 42, 120);
            this.TB_URL[Row] = (TextBox)AddCell(new TextBox(), "TB_URL", Row, 168, 260);
            this.TB_IP[Row] = (TextBox)AddCell(new TextBox(), "TB_IP", Row, 434, 110);
            this.TB_Port[Row] = (TextBox)AddCell(new TextBox(), "TB_Port", Row, 550, 60);
        }
        this.BTN_Ok = new System.Windows.Forms.Button();
        this.BTN_Cancel = new System.Windows.Forms.Button();
        // 
        // BTN_Ok
        // 
        this.BTN_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
        this.BTN_Ok.Location = new System.Drawing.Point(527, 298);
        this.BTN_Ok.Name = "BTN_Ok";
        this.BTN_Ok.Size = new System.Drawing.Size(83, 23);
        this.BTN_Ok.Text = "Ok";
        this.BTN_Ok.UseVisualStyleBackColor = true;
        // 
        // BTN_Cancel
        // 
        this.BTN_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.BTN_Cancel.Location = new System.Drawing.Point(438, 298);
        this.BTN_Cancel.Name = "BTN_Cancel";
        this.BTN_Cancel.Size = new System.Drawing.Size(83, 23);
        this.BTN_Cancel.Text = "Cancel";
        this.BTN_Cancel.UseVisualStyleBackColor = true;
        // 
        // VideoOptions
        // 
        this.AcceptButton = this.BTN_Ok;
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.BackColor = System.Drawing.Color.Gray;
        this.CancelButton = this.BTN_Cancel;
        this.ClientSize = new System.Drawing.Size(622, 333);
        this.Controls.Add(this.BTN_Cancel);
        this.Controls.Add(this.BTN_Ok);
        this.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel);
        this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        this.MaximizeBox = false;
        this.MinimizeBox = false;
        this.Name = "VideoOptions";
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Text = "Camera List";
        this.ResumeLayout(false);
    }
    }
}
