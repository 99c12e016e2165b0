using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Drawing;
using System.Drawing.Imaging;

namespace Camera_Controller
{
	public partial class VideoPanel : Form
	{

	#region Globals

		private int StreamNo1, StreamNo2, StreamNo3, StreamNo4, StreamNo5;
		private int StreamNo6, StreamNo7, StreamNo8, StreamNo9, StreamNo10;
		private Control Video1, Video2, Video3, Video4, Video5, Video6, Video7, Video8, Video9, Video10;
		private string Video1_URL, Video2_URL, Video3_URL, Video4_URL, Video5_URL;
		private string Video6_URL, Video7_URL, Video8_URL, Video9_URL, Video10_URL;
		private string Video1_Name, Video2_Name, Video3_Name, Video4_Name, Video5_Name;
		private string Video6_Name, Video7_Name, Video8_Name, Video9_Name, Video10_Name;
		private string Video1_IP, Video2_IP, Video3_IP, Video4_IP, Video5_IP;
		private string Video6_IP, Video7_IP, Video8_IP, Video9_IP, Video10_IP;
		private string Video1_Port, Video2_Port, Video3_Port, Video4_Port, Video5_Port;
		private string Video6_Port, Video7_Port, Video8_Port, Video9_Port, Video10_Port;
		private bool Video1_Enabled, Video2_Enabled, Video3_Enabled, Video4_Enabled, Video5_Enabled;
		private bool Video6_Enabled, Video7_Enabled, Video8_Enabled, Video9_Enabled, Video10_Enabled;
		private bool Cam1_Connected = false, Cam2_Connected =false , Cam3_Connected = false, Cam4_Connected = false, Cam5_Connected = false;
		private bool Cam6_Connected = false, Cam7_Connected = false, Cam8_Connected = false, Cam9_Connected = false, Cam10_Connected = false;
		private int MouseDownXPos, MouseDownYPos, MouseUpXPos, MouseUpYPos, MouseXDelta, MouseYDelta;

		private TableLayoutPanelCellPosition MainVideoPosition = new TableLayoutPanelCellPosition(0,1);
		private TableLayoutPanelCellPosition Icon1Position = new TableLayoutPanelCellPosition(0,3);
		private TableLayoutPanelCellPosition Icon2Position = new TableLayoutPanelCellPosition(1,3);
		private TableLayoutPanelCellPosition Icon3Position = new TableLayoutPanelCellPosition(2,3);
		private TableLayoutPanelCellPosition Icon4Position = new TableLayoutPanelCellPosition(3,3);
		private TableLayoutPanelCellPosition Icon5Position = new TableLayoutPanelCellPosition(4,3);
		private TableLayoutPanelCellPosition Icon6Position = new TableLayoutPanelCellPosition(0,5);
		private TableLayoutPanelCellPosition Icon7Position = new TableLayoutPanelCellPosition(1,5);
		private TableLayoutPanelCellPosition Icon8Position = new TableLayoutPanelCellPosition(2,5);
		private TableLayoutPanelCellPosition Icon9Position = new TableLayoutPanelCellPosition(3,5);
		private TableLayoutPanelCellPosition Icon10Position = new TableLayoutPanelCellPosition(4,5);


		private Label SelectedVideoLabel = new Label();

		public CameraController MainForm;
		private bool MultiVideoLicense = false;

		private int VideoLeftBorder = 18;
		private int VideoRightBorder = 18;
		private bool VideoMouseDown = false;
		private bool SettingBorders = false;
		private int SetBorderPos = 0;

		private Decimal RTSPBuffer = 50;
		private Decimal NetworkBuffer = 50;

		private int CameraConnectTimoutCounter = 0;
		private bool VideoPlaying = false;

	#endregion

		public void MoveWindow(int x, int y)
		{
			this.Location = new System.Drawing.Point(x, y);
		}

		public VideoPanel(CameraController ViscaCont)
		{
			InitializeComponent();

			MainForm = ViscaCont;

			if (MainForm.CB_VideoAttach.Checked == true)
			{
				this.Owner = MainForm;
			}
		}



		public bool Attached()
		{
			return MainForm.CB_VideoAttach.Checked;
		}


		private void VideoPanel_Load(object sender, EventArgs e)
		{
			this.VideoLayoutPanel.CellPaint += new TableLayoutCellPaintEventHandler(VideoLayoutPanel_CellPaint);

			this.SelectedVideoLabel.Text = "Selected";
				this.SelectedVideoLabel.Dock = DockStyle.Fill;
				this.SelectedVideoLabel.BackColor = System.Drawing.Color.Black;
				this.SelectedVideoLabel.ForeColor = System.Drawing.Color.White;
				this.SelectedVideoLabel.Visible = false;
				this.SelectedVideoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
				this.SelectedVideoLabel.Margin = new System.Windows.Forms.Padding(1);

			
			CorrectWindowAspectRation();
			PopulateVideoPanel();
			GetSettings();

			MultiVideoLicense = MainForm.GetMultiVideoLicense();

			if (Video1_Enabled == true) { this.TB_CamName01.Text = Video1_Name; }
			if (Video2_Enabled == true) { this.TB_CamName02.Text = Video2_Name; }
			if (Video3_Enabled == true) { this.TB_CamName03.Text = Video3_Name; }
			if (Video4_Enabled == true) { this.TB_CamName04.Text = Video4_Name; }
			if (Video5_Enabled == true) { this.TB_CamName05.Text = Video5_Name; }
			if (Video6_Enabled == true) { this.TB_CamName06.Text = Video6_Name; }
			if (Video7_Enabled == true) { this.TB_CamName07.Text = Video7_Name; }
			if (Video8_Enabled == true) { this.TB_CamName08.Text = Video8_Name; }
			if (Video9_Enabled == true) { this.TB_CamName09.Text = Video9_Name; }
			if (Video10_Enabled == true) { this.TB_CamName10.Text = Video10_Name; }

		}


		void VideoLayoutPanel_CellPaint(object sender, TableLayoutCellPaintEventArgs e)
		{
			if (e.Row == 1)
			{
				if (e.Column != 10)
				{
					Graphics g = e.Graphics;
					Rectangle r = e.CellBounds;
					g.FillRectangle(Brushes.Black, r);
				}
			}

			if (e.Row == 3 || e.Row == 5)
			{
				if (e.Column != 10)
				{
					Graphics g = e.Graphics;
					Rectangle r = e.CellBounds;
					g.FillRectangle(Brushes.Gray, r);
				}
			}
		}

		private void GetSettings()
		{
			string[] FileData = new string[50];

			try
			{
				FileData = MainForm.ReadVideoOptions();

				this.Video1_URL = FileData[0];
				this.Video2_URL = FileData[1];
				this.Video3_URL = FileData[2];
				this.Video4_URL = FileData[3];
				this.Video5_URL = FileData[4];
				this.Video6_URL = FileData[5];
				this.Video7_URL = FileData[6];
				this.Video8_URL = FileData[7];
				this.Video9_URL = FileData[8];
				this.Video10_URL = FileData[9];

				this.Video1_IP = FileData[10];
				this.Video2_IP = FileData[11];
				this.Video3_IP = FileData[12];
				this.Video4_IP = FileData[13];
				this.Video5_IP = FileData[14];
				this.Video6_IP = FileData[15];
				this.Video7_IP = FileData[16];
				this.Video8_IP = FileData[17];
				this.Video9_IP = FileData[18];
				this.Video10_IP = FileData[19];

				this.Video1_Port = FileData[20];
				this.Video2_Port = FileData[21];
				this.Video3_Port = FileData[22];
				this.Video4_Port = FileData[23];
				this.Video5_Port = FileData[24];
				this.Video6_Port = FileData[25];
				this.Video7_Port = FileData[26];
				this.Video8_Port = FileData[27];
				this.Video9_Port = FileData[28];
				this.Video10_Port = FileData[29];

				if (FileData[30]=="True"){Video1_Enabled = true;}else{Video1_Enabled = false;}
				if (FileData[31]=="True"){Video2_Enabled = true;}else{Video2_Enabled = false;}
				if (FileData[32]=="True"){Video3_Enabled = true;}else{Video3_Enabled = false;}
				if (FileData[33]=="True"){Video4_Enabled = true;}else{Video4_Enabled = false;}
				if (FileData[34]=="True"){Video5_Enabled = true;}else{Video5_Enabled = false;}
				if (FileData[35]=="True"){Video6_Enabled = true;}else{Video6_Enabled = false;}
				if (FileData[36]=="True"){Video7_Enabled = true;}else{Video7_Enabled = false;}
				if (FileData[37]=="True"){Video8_Enabled = true;}else{Video8_Enabled = false;}
				if (FileData[38]=="True"){Video9_Enabled = true;}else{Video9_Enabled = false;}
				if (FileData[39]=="True"){Video10_Enabled = true;}else{Video10_Enabled = false;}

				this.Video1_Name = FileData[40];
				this.Video2_Name = FileData[41];
				this.Video3_Name = FileData[42];
				this.Video4_Name = FileData[43];
				this.Video5_Name = FileData[44];
				this.Video6_Name = FileData[45];
				this.Video7_Name = FileData[46];
				this.Video8_Name = FileData[47];
				this.Video9_Name = FileData[48];
				this.Video10_Name = FileData[49];

				if (Video1_Enabled == true) { this.TB_CamName01.Text = Video1_Name; }
				if (Video2_Enabled == true) { this.TB_CamName02.Text = Video2_Name; }
				if (Video3_Enabled == true) { this.TB_CamName03.Text = Video3_Name; }
				if (Video4_Enabled == true) { this.TB_CamName04.Text = Video4_Name; }
				if (Video5_Enabled == true) { this.TB_CamName05.Text = Video5_Name; }
				if (Video6_Enabled == true) { this.TB_CamName06.Text = Video6_Name; }
				if (Video7_Enabled == true) { this.TB_CamName07.Text = Video7_Name; }
				if (Video8_Enabled == true) { this.TB_CamName08.Text = Video8_Name; }
				if (Video9_Enabled == true) { this.TB_CamName09.Text = Video9_Name; }
				if (Video10_Enabled == true) { this.TB_CamName10.Text = Video10_Name; }

			}
			catch
			{
			}

		}




		public void PopulateVideoPanel()
		{

			VideoIcon1 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon2 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon3 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon4 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon5 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon6 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon7 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon8 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon9 = new MyVLCPlayer.MyAxVLCPlugin();
			VideoIcon10 = new MyVLCPlayer.MyAxVLCPlugin();

			this.VideoIcon1.Visible=true;
			this.VideoIcon1.Toolbar = false;
			VideoLayoutPanel.Controls.Add(this.VideoIcon1, Icon1Position.Column,Icon1Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon1, 1);
			this.VideoIcon1.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon2.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon2, Icon2Position.Column,Icon2Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon2, 1);
			this.VideoIcon2.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon3.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon3, Icon3Position.Column,Icon3Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon3, 1);
			this.VideoIcon3.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon4.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon4, Icon4Position.Column,Icon4Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon4, 1);
			this.VideoIcon4.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon5.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon5, Icon5Position.Column,Icon5Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon5, 1);
			this.VideoIcon5.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon6.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon6, Icon6Position.Column,Icon6Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon6, 1);
			this.VideoIcon6.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon7.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon7, Icon7Position.Column,Icon7Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon7, 1);
			this.VideoIcon7.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon8.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon8, Icon8Position.Column,Icon8Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon8, 1);
			this.VideoIcon8.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon9.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon9, Icon9Position.Column,Icon9Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon9, 1);
			this.VideoIcon9.Dock = System.Windows.Forms.DockStyle.Fill;
			
			this.VideoIcon10.Visible=true;
			VideoLayoutPanel.Controls.Add(this.VideoIcon10, Icon10Position.Column,Icon10Position.Row);
			VideoLayoutPanel.Controls.Container.SetColumnSpan(this.VideoIcon10, 1);
			this.VideoIcon10.Dock = System.Windows.Forms.DockStyle.Fill;




			VideoIcon1.MyClick += new System.EventHandler(VideoIcon1_MyClick);
			VideoIcon1.MyMouseUp += new System.EventHandler(VideoIcon1_MyMouseUp);
			VideoIcon1.MyRightMouseUp += new System.EventHandler(VideoIcon1_MyRightMouseUp);
			VideoIcon2.MyClick += new System.EventHandler(VideoIcon2_MyClick);
			VideoIcon2.MyMouseUp += new System.EventHandler(VideoIcon2_MyMouseUp);
			VideoIcon2.MyRightMouseUp += new System.EventHandler(VideoIcon2_MyRightMouseUp);
			VideoIcon3.MyClick += new System.EventHandler(VideoIcon3_MyClick);
			VideoIcon3.MyMouseUp += new System.EventHandler(VideoIcon3_MyMouseUp);
			VideoIcon3.MyRightMouseUp += new System.EventHandler(VideoIcon3_MyRightMouseUp);
			VideoIcon4.MyClick += new System.EventHandler(VideoIcon4_MyClick);
			VideoIcon4.MyMouseUp += new System.EventHandler(VideoIcon4_MyMouseUp);
			VideoIcon4.MyRightMouseUp += new System.EventHandler(VideoIcon4_MyRightMouseUp);
			VideoIcon5.MyClick += new System.EventHandler(VideoIcon5_MyClick);
			VideoIcon5.MyMouseUp += new System.EventHandler(VideoIcon5_MyMouseUp);
			VideoIcon5.MyRightMouseUp += new System.EventHandler(VideoIcon5_MyRightMouseUp);
			VideoIcon6.MyClick += new System.EventHandler(VideoIcon6_MyClick);
			VideoIcon6.MyMouseUp += new System.EventHandler(VideoIcon6_MyMouseUp);
			VideoIcon6.MyRightMouseUp += new System.EventHandler(VideoIcon6_MyRightMouseUp);
			VideoIcon7.MyClick += new System.EventHandler(VideoIcon7_MyClick);
			VideoIcon7.MyMouseUp += new System.EventHandler(VideoIcon7_MyMouseUp);
			VideoIcon7.MyRightMouseUp += new System.EventHandler(VideoIcon7_MyRightMouseUp);
			VideoIcon8.MyClick += new System.EventHandler(VideoIcon8_MyClick);
			VideoIcon8.MyMouseUp += new System.EventHandler(VideoIcon8_MyMouseUp);
			VideoIcon8.MyRightMouseUp += new System.EventHandler(VideoIcon8_MyRightMouseUp);
			VideoIcon9.MyClick += new System.EventHandler(VideoIcon9_MyClick);
			VideoIcon9.MyMouseUp += new System.EventHandler(VideoIcon9_MyMouseUp);
			VideoIcon9.MyRightMouseUp += new System.EventHandler(VideoIcon9_MyRightMouseUp);
			VideoIcon10.MyClick += new System.EventHandler(VideoIcon10_MyClick);
			VideoIcon10.MyMouseUp += new System.EventHandler(VideoIcon10_MyMouseUp);
			VideoIcon10.MyRightMouseUp += new System.EventHandler(VideoIcon10_MyRightMouseUp);

			
			Video1 = VideoIcon1;
			Video2 = VideoIcon2;
			Video3 = VideoIcon3;
			Video4 = VideoIcon4;
			Video5 = VideoIcon5;
			Video6 = VideoIcon6;
			Video7 = VideoIcon7;
			Video8 = VideoIcon8;
			Video9 = VideoIcon9;
			Video10 = VideoIcon10;
			
			Video1.Margin = new System.Windows.Forms.Padding(1);
			Video2.Margin = new System.Windows.Forms.Padding(1);
			Video3.Margin = new System.Windows.Forms.Padding(1);
			Video4.Margin = new System.Windows.Forms.Padding(1);
			Video5.Margin = new System.Windows.Forms.Padding(1);
			Video6.Margin = new System.Windows.Forms.Padding(1);
			Video7.Margin = new System.Windows.Forms.Padding(1);
			Video8.Margin = new System.Windows.Forms.Padding(1);
			Video9.Margin = new System.Windows.Forms.Padding(1);
			Video10.Margin = new System.Windows.Forms.Padding(1);

			Video1.MouseDown += new MouseEventHandler(Video1_MouseDown);


		}

		private void Video1_MouseDown(object sender, MouseEventArgs e)
		{
		}
		


		private void VideoIcon10_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video10) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);
				
				MainForm.ZoomWide(100);
			}
		}

		private void VideoIcon9_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video9) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);
				
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon8_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video8) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon7_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video7) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);	
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon6_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video6) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon5_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video5) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon4_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video4) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon3_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video3) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon2_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video2) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}
		private void VideoIcon1_MyRightMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video1) == MainVideoPosition)
			{
				MainForm.ZoomWide(0);		
				MainForm.ZoomWide(100);
			}
		}

		private void VideoIcon10_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video10) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon9_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video9) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon8_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video8) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon7_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video7) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon6_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video6) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon5_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video5) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon4_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video4) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon3_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video3) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon2_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video2) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		
		private void VideoIcon1_MyMouseUp(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video1) == MainVideoPosition)
			{
				MainVideoMouseUp();
			}
		}
		


		private void VideoIcon10_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video10) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{
			
				if (Video10_Enabled == true)
				{
					SelectVideo10();
				}
			}
		}
		private void VideoIcon9_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video9) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video9_Enabled == true)
				{
					SelectVideo09();
				}
			}
		}
		private void VideoIcon8_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video8) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video8_Enabled == true)
				{
					SelectVideo08();
				}
			}
		}
		private void VideoIcon7_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video7) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video7_Enabled == true)
				{
					SelectVideo07();
				}
			}
		}
		private void VideoIcon6_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video6) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video6_Enabled == true)
				{
					SelectVideo06();
				}
			}
		}
		private void VideoIcon5_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video5) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video5_Enabled == true)
				{
					SelectVideo05();
				}
			}
		}
		private void VideoIcon4_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video4) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video4_Enabled == true)
				{
					SelectVideo04();
				}
			}
		}
		private void VideoIcon3_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video3) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video3_Enabled == true)
				{
					SelectVideo03();
				}
			}
		}
		private void VideoIcon2_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video2) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{

				if (Video2_Enabled == true)
				{
					SelectVideo02();
				}
			}
		}
		private void VideoIcon1_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video1) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
			else
			{
				if (Video1_Enabled == true)
				{
					SelectVideo01();
				}
			}
		}







		public void MainVideoMouseDown()
		{
			int WindowXDelta = this.Width - this.ClientSize.Width;
			int WindowYDelta = this.Height - this.ClientSize.Height;

			int TempXPos = Control.MousePosition.X;
			int TempYPos = Control.MousePosition.Y;

			Decimal MainVideoHeight = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Height;
			Decimal MainVideoWidth = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Width;
			int MainVideoXOffset = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Location.X;
			int MainVideoYOffset = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Location.Y;


			VideoMouseDown = true;

			if (SettingBorders == true)
			{
				if (SetBorderPos == 0)
				{
					VideoLeftBorder = TempXPos - this.Location.X - (VideoLayoutPanel.Location.X + MainVideoXOffset) - (WindowXDelta/2);

					if (VideoLeftBorder < 0)
					{
						VideoLeftBorder = 0;
					}
					if (VideoLeftBorder > MainVideoWidth)
					{
						VideoLeftBorder = 0;
					}

					SetBorderPos = 1;
					BTN_SetBorders.Text = "Click Right...";
				}
				else if (SetBorderPos == 1)
				{
					VideoRightBorder = (int)MainVideoWidth - (TempXPos - this.Location.X - (VideoLayoutPanel.Location.X + MainVideoXOffset) - (WindowXDelta/2));

					if (VideoRightBorder < 0)
					{
						VideoRightBorder = 0;
					}
					if (VideoRightBorder > MainVideoWidth)
					{
						VideoRightBorder = 0;
					}

					SetBorderPos = 1;
					BTN_SetBorders.Text = "Set Borders";
					BTN_SetBorders.Enabled = true;
					SettingBorders = false;

				}

			}
			else
			{



				int VideoWindowXPos =  TempXPos - this.Location.X - (VideoLayoutPanel.Location.X + MainVideoXOffset) - (WindowXDelta / 2) - VideoLeftBorder;
				int VideoWindowYPos =  TempYPos - this.Location.Y- (VideoLayoutPanel.Location.Y +MainVideoYOffset)- (WindowYDelta - (WindowXDelta / 2));

				Decimal PanDeg = 100 / (MainVideoWidth - (VideoLeftBorder + VideoRightBorder));
				Decimal TiltDeg = 100 / MainVideoHeight;

				PanDeg = PanDeg * VideoWindowXPos;
				TiltDeg = TiltDeg * VideoWindowYPos;

				int XPos = (int)PanDeg;
				int YPos = (int)TiltDeg;
				if (XPos < 0) { XPos = 0; }
				if (XPos > 100) { XPos = 100; }
				if (YPos < 0) { YPos = 0; }
				if (YPos > 100) { YPos = 100; }

				

				MouseDownXPos = XPos;
				MouseDownYPos = YPos;

			}
		}


		public void MainVideoMouseUp()
		{
			int WindowXDelta = this.Width - this.ClientSize.Width;
			int WindowYDelta = this.Height - this.ClientSize.Height;

			int TempXPos = Control.MousePosition.X;
			int TempYPos = Control.MousePosition.Y;

			Decimal MainVideoHeight = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Height;
			Decimal MainVideoWidth = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Width;
			int MainVideoXOffset = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Location.X;
			int MainVideoYOffset = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row ).Location.Y;

			VideoMouseDown = false;


			int VideoWindowXPos =  TempXPos - this.Location.X - (VideoLayoutPanel.Location.X + MainVideoXOffset) - (WindowXDelta / 2) - VideoLeftBorder;
			int VideoWindowYPos =  TempYPos - this.Location.Y- (VideoLayoutPanel.Location.Y + MainVideoYOffset)- (WindowYDelta - (WindowXDelta / 2));

			Decimal PanDeg = 100 / (MainVideoWidth - (VideoLeftBorder + VideoRightBorder));
			Decimal TiltDeg = 100 / MainVideoHeight;

			PanDeg = PanDeg * VideoWindowXPos;
			TiltDeg = TiltDeg * VideoWindowYPos;

			int XPos = (int)PanDeg;
			int YPos = (int)TiltDeg;
			if (XPos < 0) { XPos = 0; }
			if (XPos > 100) { XPos = 100; }
			if (YPos < 0) { YPos = 0; }
			if (YPos > 100) { YPos = 100; }

			MouseUpXPos = XPos;
			MouseUpYPos = YPos;

			if (MouseUpXPos > MouseDownXPos + 5 | MouseUpXPos < MouseDownXPos - 5 | MouseUpYPos > MouseDownYPos + 5 | MouseUpYPos < MouseDownYPos - 5)
			{
				
				MainForm.RelativePTZMove(MouseDownXPos,  MouseDownYPos, MouseUpXPos, MouseUpYPos);
			}
			else
			{
				
				MainForm.RelativePTMove(MouseUpXPos, MouseUpYPos);
			}



		}

		private void MainVideo_MyMouseMove(object sender, EventArgs e)
		{
			
		}

		private void MainVideo_MyRightMouseUp(object sender, EventArgs e)
		{
			
		}

		private void MainVideo_MyMouseUp(object sender, EventArgs e)
		{
			
		}

		private void MainVideo_MyClick(object sender, EventArgs e)
		{
			if (VideoLayoutPanel.GetCellPosition(Video1) == MainVideoPosition)
			{
				MainVideoMouseDown();
			}
		}


		public void CenterVideoPanel()
		{
			this.CenterToScreen();
		}

		private void VideoPanel_FormClosing(object sender, FormClosingEventArgs e)
		{
			if (e.CloseReason != CloseReason.UserClosing) { return; }
			e.Cancel = true;
			try
			{
				Hide();

			}
			catch
			{ }

			if (MainForm.Setting_VideoPlayerOnly == "True")
			{
				MainForm.CloseEntireApplication();
			}
		}


		private void BTN_PlayAll_Click(object sender, EventArgs e)
		{
			if (VideoPlaying == true)
			{
				DisconnectAllCameras();
			}
			else
			{
				BTN_PlayAll.Enabled = false;
				BTN_PlayAll.Text = "Connecting...";

				if (Video1_Enabled == true) { this.TB_CamName01.Text = "Connecting..."; }
				if (Video2_Enabled == true) { this.TB_CamName02.Text = "Connecting..."; }
				if (Video3_Enabled == true) { this.TB_CamName03.Text = "Connecting..."; }
				if (Video4_Enabled == true) { this.TB_CamName04.Text = "Connecting..."; }
				if (Video5_Enabled == true) { this.TB_CamName05.Text = "Connecting..."; }

				CameraConnectTimoutCounter = 0;
				ConnectAllCams();
				ReduceAllVideos();
			}

		}

		private void ConnectAllCams()
		{
			string StreamMulticast = "";
			if (MainForm.Setting_Video_ForceRTPMulticast == "True") { StreamMulticast = ":rtsp-mcast"; }
			string StreamOverTCP = "";
			if (MainForm.Setting_Video_UseRTPoverRTSP == "True") { StreamOverTCP = ":rtsp-tcp"; }

			GetSettings();

			List<string> ParamList = new List<string>();

			if (Video1_Enabled == true & Video1_URL != "")
			{
				try
				{
					VideoIcon1.playlist.items.clear();
					ParamList.Clear();
					if (Video1_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo1 = VideoIcon1.playlist.add(Video1_URL, Video1_URL, Params);

					VideoIcon1.playlist.playItem(StreamNo1);
					
				}
				catch
				{
				}
			}
			if (Video2_Enabled == true & MultiVideoLicense == true & Video2_URL != "")
			{
				try
				{
					VideoIcon2.playlist.items.clear();
					ParamList.Clear();
					if (Video2_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo2 = VideoIcon2.playlist.add(Video2_URL, Video2_URL, Params);

					VideoIcon2.playlist.playItem(StreamNo2);
							
				}
				catch
				{
				}
			}
			if (Video3_Enabled == true & MultiVideoLicense == true & Video3_URL != "")
			{
				try
				{
					VideoIcon3.playlist.items.clear();
					ParamList.Clear();
					if (Video3_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo3 = VideoIcon3.playlist.add(Video3_URL, Video3_URL, Params);

					VideoIcon3.playlist.playItem(StreamNo3);
							
				}
				catch
				{
				}
			}
			if (Video4_Enabled == true & MultiVideoLicense == true & Video4_URL != "")
			{
				try
				{
					VideoIcon4.playlist.items.clear();
					ParamList.Clear();
					if (Video4_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo4 = VideoIcon4.playlist.add(Video4_URL, Video4_URL, Params);

					VideoIcon4.playlist.playItem(StreamNo4);
							
				}
				catch
				{
				}
			}
			if (Video5_Enabled == true & MultiVideoLicense == true & Video5_URL != "")
			{
				try
				{
					VideoIcon5.playlist.items.clear();
					ParamList.Clear();
					if (Video5_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo5 = VideoIcon5.playlist.add(Video5_URL, Video5_URL, Params);

					VideoIcon5.playlist.playItem(StreamNo5);
							
				}
				catch
				{
				}
			}
			if (Video6_Enabled == true & Video6_URL != "")
			{
				try
				{
					VideoIcon6.playlist.items.clear();
					ParamList.Clear();
					if (Video6_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo6 = VideoIcon6.playlist.add(Video6_URL, Video6_URL, Params);

					VideoIcon6.playlist.playItem(StreamNo6);
							
				}
				catch
				{
				}
			}
			if (Video7_Enabled == true  & Video7_URL != "")
			{
				try
				{
					VideoIcon7.playlist.items.clear();
					ParamList.Clear();
					if (Video7_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo7 = VideoIcon7.playlist.add(Video7_URL, Video7_URL, Params);

					VideoIcon7.playlist.playItem(StreamNo7);
							
				}
				catch
				{
				}
			}
			if (Video8_Enabled == true & Video8_URL != "")
			{
				try
				{
					VideoIcon8.playlist.items.clear();
					ParamList.Clear();
					if (Video8_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo8 = VideoIcon8.playlist.add(Video8_URL, Video8_URL, Params);

					VideoIcon8.playlist.playItem(StreamNo8);
							

				}
				catch
				{
				}
			}
			if (Video9_Enabled == true & Video9_URL != "")
			{
				try
				{
					VideoIcon9.playlist.items.clear();
					ParamList.Clear();
					if (Video9_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo9 = VideoIcon9.playlist.add(Video9_URL, Video9_URL, Params);

					VideoIcon9.playlist.playItem(StreamNo9);
							
				}
				catch
				{
				}
			}
			if (Video10_Enabled == true & Video10_URL != "")
			{
				try
				{
					VideoIcon10.playlist.items.clear();
					ParamList.Clear();
					if (Video10_URL.Substring(0, 5) == "dshow")
					{
						ParamList.Add(":dshow-caching=0");
					}
					else
					{
						ParamList.Add(":network-caching=" + MainForm.Setting_Video_NetworkCaching);
						ParamList.Add(":ffmpeg-threads=1");
						if (StreamMulticast != "") { ParamList.Add(StreamMulticast); }
						if (StreamOverTCP != "") { ParamList.Add(StreamOverTCP); }
					}
					string[] Params = ParamList.ToArray();

					StreamNo10 = VideoIcon10.playlist.add(Video10_URL, Video10_URL, Params);

					VideoIcon10.playlist.playItem(StreamNo10);
						
				}
				catch
				{
				}
			}

			VideoCheckTimer.Enabled = true;
		}

		public void DisconnectAllCameras()
		{
			
			BTN_PlayAll.Enabled = false;

			ReduceAllVideos();
			
			try
			{
				VideoIcon1.playlist.stop();
				VideoIcon1.playlist.clear();
			} catch { }
				try
			{
				VideoIcon2.playlist.stop();
				VideoIcon2.playlist.clear();
			} catch { }
				try
			{
				VideoIcon3.playlist.stop();
				VideoIcon3.playlist.clear();
			} catch { }
				try
			{
				VideoIcon4.playlist.stop();
				VideoIcon4.playlist.clear();
			} catch { }
				try
			{
				VideoIcon5.playlist.stop();
				VideoIcon5.playlist.clear();
			} catch { }
				try
			{
				VideoIcon6.playlist.stop();
				VideoIcon6.playlist.clear();
			} catch { }
				try
			{
				VideoIcon7.playlist.stop();
				VideoIcon7.playlist.clear();
			} catch { }
				try
			{
				VideoIcon8.playlist.stop();
				VideoIcon8.playlist.clear();
			} catch { }
				try
			{
				VideoIcon9.playlist.stop();
				VideoIcon9.playlist.clear();
			} catch { }
				try
			{
				VideoIcon10.playlist.stop();
				VideoIcon10.playlist.clear();
			} catch { }


			BTN_PlayAll.Enabled = true;
			BTN_PlayAll.Text = "Connect";

			if (Video1_Enabled == true) { this.TB_CamName01.Text = Video1_Name; }
			if (Video2_Enabled == true) { this.TB_CamName02.Text = Video2_Name; }
			if (Video3_Enabled == true) { this.TB_CamName03.Text = Video3_Name; }
			if (Video4_Enabled == true) { this.TB_CamName04.Text = Video4_Name; }
			if (Video5_Enabled == true) { this.TB_CamName05.Text = Video5_Name; }
			if (Video6_Enabled == true) { this.TB_CamName06.Text = Video6_Name; }
			if (Video7_Enabled == true) { this.TB_CamName07.Text = Video7_Name; }
			if (Video8_Enabled == true) { this.TB_CamName08.Text = Video8_Name; }
			if (Video9_Enabled == true) { this.TB_CamName09.Text = Video9_Name; }
			if (Video10_Enabled == true) { this.TB_CamName10.Text = Video10_Name; }

			VideoPlaying = false;
			VideoCheckTimer.Enabled = false;
			BTN_PlayAll.Enabled = true;
		}



		public void ReduceAllVideos()
		{
			
				Control mTempControl = null;
				TableLayoutPanelCellPosition mPosition = new TableLayoutPanelCellPosition(0,0);

				try
				{
					this.SelectedVideoLabel.Visible = false;
					mPosition = VideoLayoutPanel.GetCellPosition(SelectedVideoLabel);
					VideoLayoutPanel.Controls.Remove(SelectedVideoLabel);
				}
				catch {  }
			
				try
				{
					VideoIcon1.audio.Volume = 0;
					VideoIcon2.audio.Volume = 0;
					VideoIcon3.audio.Volume = 0;
					VideoIcon4.audio.Volume = 0;
					VideoIcon5.audio.Volume = 0;
					VideoIcon6.audio.Volume = 0;
					VideoIcon7.audio.Volume = 0;
					VideoIcon8.audio.Volume = 0;
					VideoIcon9.audio.Volume = 0;
					VideoIcon10.audio.Volume = 0;
				}
				catch {  }

				try
				{
					mTempControl = VideoLayoutPanel.GetControlFromPosition(MainVideoPosition.Column, MainVideoPosition.Row);
					VideoLayoutPanel.SetColumnSpan(mTempControl, 1);
					VideoLayoutPanel.SetCellPosition(mTempControl, mPosition);
				}
				catch
				{
				}
			

			

		}

		public void SelectVideo01()
		{
			ReduceAllVideos();
			
				Video1.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video1, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video1, 5);
				Video1.Visible=true;

				MainForm.CameraSelectionChanged(Video1_IP, Video1_Port, 1);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon1Position.Column,Icon1Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon1.audio.Volume = 100;}catch{;}

			
		}
		
		public void SelectVideo02()
		{
			ReduceAllVideos();

				Video2.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video2, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video2, 5);
				Video2.Visible=true;

				MainForm.CameraSelectionChanged(Video2_IP, Video2_Port, 2);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon2Position.Column,Icon2Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon2.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo03()
		{
			ReduceAllVideos();

				Video3.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video3, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video3, 5);
				Video3.Visible=true;

				MainForm.CameraSelectionChanged(Video3_IP, Video3_Port, 3);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon3Position.Column,Icon3Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon3.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo04()
		{
			ReduceAllVideos();

				Video4.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video4, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video4, 5);
				Video4.Visible=true;

				MainForm.CameraSelectionChanged(Video4_IP, Video4_Port, 4);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon4Position.Column,Icon4Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon4.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo05()
		{
			ReduceAllVideos();

				Video5.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video5, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video5, 5);
				Video5.Visible=true;

				MainForm.CameraSelectionChanged(Video5_IP, Video5_Port, 5);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon5Position.Column,Icon5Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon5.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo06()
		{
			ReduceAllVideos();

				Video6.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video6, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video6, 5);
				Video6.Visible=true;

				MainForm.CameraSelectionChanged(Video6_IP, Video6_Port, 6);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon6Position.Column,Icon6Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon6.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo07()
		{
			ReduceAllVideos();

				Video7.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video7, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video7, 5);
				Video7.Visible=true;

				MainForm.CameraSelectionChanged(Video7_IP, Video7_Port, 7);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon7Position.Column,Icon7Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon7.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo08()
		{
			ReduceAllVideos();

				Video8.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video8, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video8, 5);
				Video8.Visible=true;

				MainForm.CameraSelectionChanged(Video8_IP, Video8_Port, 8);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon8Position.Column,Icon8Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon8.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo09()
		{
			ReduceAllVideos();

				Video9.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video9, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video9, 5);
				Video9.Visible=true;

				MainForm.CameraSelectionChanged(Video9_IP, Video9_Port, 9);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon9Position.Column,Icon9Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon9.audio.Volume = 100;}catch{;}

		}
		
		public void SelectVideo10()
		{
			ReduceAllVideos();

				Video10.Visible=false;
				VideoLayoutPanel.SetCellPosition(Video10, MainVideoPosition);
				VideoLayoutPanel.SetColumnSpan(Video10, 5);
				Video10.Visible=true;

				MainForm.CameraSelectionChanged(Video10_IP, Video10_Port, 10);
				VideoLayoutPanel.Controls.Add(this.SelectedVideoLabel, Icon10Position.Column,Icon10Position.Row);
				VideoLayoutPanel.Controls.Container.SetColumnSpan(this.SelectedVideoLabel, 1);
				this.SelectedVideoLabel.Visible = true;
				try { VideoIcon10.audio.Volume = 100;}catch{;}

		}
		


		private void BTN_CamSelect01_Click(object sender, EventArgs e)
		{
			SelectVideo01();
		}

		private void BTN_CamSelect02_Click(object sender, EventArgs e)
		{
			SelectVideo02();
		}

		private void BTN_CamSelect03_Click(object sender, EventArgs e)
		{
			SelectVideo03();
		}

		private void BTN_CamSelect04_Click(object sender, EventArgs e)
		{
			SelectVideo04();
		}

		private void BTN_CamSelect05_Click(object sender, EventArgs e)
		{
			SelectVideo05();
		}


		private void VideoPanel_Resize(object sender, EventArgs e)
		{
			
		}


		public void CorrectWindowAspectRation()
		{
			Decimal NonAspectHeight = 0;

			System.Windows.Forms.TableLayoutRowStyleCollection Rows = VideoLayoutPanel.RowStyles;
			VideoMouseDown = true;
			foreach(System.Windows.Forms.RowStyle Row in Rows)
			{
				
				int rowindex = Rows.IndexOf(Row);

				if (rowindex != 1)
				{
					NonAspectHeight = NonAspectHeight + (Decimal)Row.Height;
				}

			}
			
			NonAspectHeight = VideoLayoutPanel.Height - NonAspectHeight;

			this.Width = Convert.ToInt16((NonAspectHeight / 3 * 4) + 40);

			if (Video1 != null) { Video1.Refresh(); }
			if (Video2 != null) { Video2.Refresh(); }
			if (Video3 != null) { Video3.Refresh(); }
			if (Video4 != null) { Video4.Refresh(); }
			if (Video5 != null) { Video5.Refresh(); }
			if (Video6 != null) { Video6.Refresh(); }
			if (Video7 != null) { Video7.Refresh(); }
			if (Video8 != null) { Video8.Refresh(); }
			if (Video9 != null) { Video9.Refresh(); }
			if (Video10 != null) { Video10.Refresh(); }
		
		}

		private void BTN_CameraList_Click(object sender, EventArgs e)
		{
			MainForm.ShowVideoOptions();
			GetSettings();
		}


		private void VideoCheckTimer_Tick(object sender, EventArgs e)
		{
			bool AllConnected = true;

			try{Cam1_Connected = VideoIcon1.playlist.isPlaying;}catch{;}
			try{Cam2_Connected = VideoIcon2.playlist.isPlaying;}catch{;}
			try{Cam3_Connected = VideoIcon3.playlist.isPlaying;}catch{;}
			try{Cam4_Connected = VideoIcon4.playlist.isPlaying;}catch{;}
			try{Cam5_Connected = VideoIcon5.playlist.isPlaying;}catch{;}
			try{Cam6_Connected = VideoIcon6.playlist.isPlaying;}catch{;}
			try{Cam7_Connected = VideoIcon7.playlist.isPlaying;}catch{;}
			try{Cam8_Connected = VideoIcon8.playlist.isPlaying;}catch{;}
			try{Cam9_Connected = VideoIcon9.playlist.isPlaying;}catch{;}
			try{Cam10_Connected = VideoIcon10.playlist.isPlaying;}catch{;}


			if (Video1_Enabled == true)
			{
				if (Cam1_Connected == true) { this.TB_CamName01.Text = Video1_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName01.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName01.Text = ""; }

			if (Video2_Enabled == true)
			{
				if (Cam2_Connected == true) { this.TB_CamName02.Text = Video2_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName02.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName02.Text = ""; }

			if (Video3_Enabled == true)
			{
				if (Cam3_Connected == true) { this.TB_CamName03.Text = Video3_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName03.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName03.Text = ""; }

			if (Video4_Enabled == true)
			{
				if (Cam4_Connected == true) { this.TB_CamName04.Text = Video4_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName04.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName04.Text = ""; }

			if (Video5_Enabled == true)
			{
				if (Cam5_Connected == true) { this.TB_CamName05.Text = Video5_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName05.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName05.Text = ""; }

			if (Video6_Enabled == true)
			{
				if (Cam6_Connected == true) { this.TB_CamName06.Text = Video6_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName06.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName06.Text = ""; }

			if (Video7_Enabled == true)
			{
				if (Cam7_Connected == true) { this.TB_CamName07.Text = Video7_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName07.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName07.Text = ""; }

			if (Video8_Enabled == true)
			{
				if (Cam8_Connected == true) { this.TB_CamName08.Text = Video8_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName08.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName08.Text = ""; }

			if (Video9_Enabled == true)
			{
				if (Cam9_Connected == true) { this.TB_CamName09.Text = Video9_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName09.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName09.Text = ""; }

			if (Video10_Enabled == true)
			{
				if (Cam10_Connected == true) { this.TB_CamName10.Text = Video10_Name; }
				else
				{
					if (CameraConnectTimoutCounter > 19) { this.TB_CamName10.Text = "Error"; }
					AllConnected = false;
				}
			}
			else
			{ this.TB_CamName10.Text = ""; }


			if (AllConnected == true)
			{
				BTN_PlayAll.Enabled = true;
				BTN_PlayAll.Text = "Disconnect";
				VideoPlaying = true;
			}
			else
			{
				if (CameraConnectTimoutCounter < 20)
				{
					CameraConnectTimoutCounter++;
				}
				else
				{
					BTN_PlayAll.Enabled = true;
					BTN_PlayAll.Text = "Disconnect";
					VideoPlaying = true;
				}
			}
		}

		private void BTN_ReduceAll_Click(object sender, EventArgs e)
		{
			ReduceAllVideos();
		}


		private void BTN_PlayAll_TextChanged(object sender, EventArgs e)
		{
			if (BTN_PlayAll.Text == "Disconnect" | BTN_PlayAll.Text == "Connecting...")
			{
				this.BTN_CameraList.Enabled = false;
				this.BTN_Options.Enabled = false;
			}
			else
			{
				this.BTN_CameraList.Enabled = true;
				this.BTN_Options.Enabled = true;
			}
		}

		private void BTN_SetBorders_Click(object sender, EventArgs e)
		{
			SettingBorders = true;
			SetBorderPos = 0;
			BTN_SetBorders.Enabled = false;
			BTN_SetBorders.Text = "Click Left...";
		}

		private void BTN_Options_Click(object sender, EventArgs e)
		{
			MainForm.ShowVideoPlayerOptions();
		}

		private void VideoPanel_VisibleChanged(object sender, EventArgs e)
		{
			
		}

		private void VideoPanel_LocationChanged(object sender, EventArgs e)
		{
			
		}

		
		bool Moved = false;
		bool MovedOver = false;

		private void VideoPanel_Move(object sender, EventArgs e)
		{

			Moved = true;

			if ((Control.MouseButtons & MouseButtons.Left) != 0)
			{
				
				if (Cursor.Position.X > MainForm.Location.X &
					Cursor.Position.X < MainForm.Location.X + MainForm.Size.Width &
					Cursor.Position.Y > MainForm.Location.Y &
					Cursor.Position.Y < MainForm.Location.Y + MainForm.Size.Height &
					Cursor.Position.X > this.Location.X &
					Cursor.Position.X < this.Location.X + this.Size.Width &
					Cursor.Position.Y > this.Location.Y &
					Cursor.Position.Y < this.Location.Y+ this.Size.Height)
				{
					MovedOver = true;
				}
				else
				{
					MovedOver = false;
				}
			
			}

		}

		private void VideoPanel_ResizeEnd(object sender, EventArgs e)
		{
			if (Moved == true)
			{
				MainForm.CB_VideoAttach.Checked = false;
				if (MovedOver == true)
				{
					MainForm.CB_VideoAttach.Checked = true;
				}
			}

			Moved = false;
			CorrectWindowAspectRation();
		}

		private void VideoPanel_MouseUp(object sender, MouseEventArgs e)
		{

		}

	}



}
