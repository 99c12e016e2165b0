/*
 * A small tool window for an FPC-20 that sends a target focus distance (1 to 20 from the track
 * bar) and one of three modes to the camera at the main form's current address, through the main
 * form's send methods. A user close hides the window rather than disposing it. Each show or hide
 * adds it to, or removes it from, the main form's left stack. Dragging it so that the cursor lands
 * over the main form sets the attach checkbox, and a timer enables the controls only while the
 * main form's camera type is 10.
 */
using System;
using System.Windows.Forms;

namespace Camera_Controller {
	public partial class FPC20 : Form {
		public CameraController MainForm;

		public FPC20(CameraController Main) {
			InitializeComponent();
			MainForm = Main;

			// Ownership is decided once, here; VisibleChanged checks Owner to decide whether the
			// window joins the left stack.
			if (MainForm.CB_FPC20Attach.Checked) { Owner = MainForm; }
		}

		private void FPC20_Load(object sender, EventArgs e) {
		}



		private void TB_TargetDist_ValueChanged(object sender, EventArgs e) {
			LBL_Distance.Text = Convert.ToString(TB_TargetDist.Value) + " Meter(s)";
		}

		private void BTN_SET_Click(object sender, EventArgs e) {
			// Convert.ToInt16 throws if the address is outside the Int16 range.
			MainForm.SendANPRFocusDistance(Convert.ToInt16(MainForm.NB_Address.Value), TB_TargetDist.Value);
		}



		//This stops the arrow keys from changing the selected option of the radio buttons
		private void RB_Mode_Read_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }
		private void RB_Mode_Read_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
		private void RB_Mode_LineUp_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }
		private void RB_Mode_LineUp_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }
		private void RB_Mode_LineUpNight_KeyDown(object sender, KeyEventArgs e) { e.Handled = true; }
		private void RB_Mode_LineUpNight_KeyPress(object sender, KeyPressEventArgs e) { e.Handled = true; }



		/// <summary>
		/// AutoCheck is false, so each click handler sets all three Checked states itself. The mode
		/// flags are ANPR (false, false), Setup Day (true, false) and Setup Night (true, true).
		/// </summary>
		private void RB_Mode_Read_Click(object sender, EventArgs e) {
			RB_Mode_Read.Checked = true;
			RB_Mode_LineUp.Checked = false;
			RB_Mode_LineUpNight.Checked = false;
			MainForm.SendANPRLineUpReadMode(Convert.ToInt16(MainForm.NB_Address.Value), false, false);
		}

		private void RB_Mode_LineUp_Click(object sender, EventArgs e) {
			RB_Mode_Read.Checked = false;
			RB_Mode_LineUp.Checked = true;
			RB_Mode_LineUpNight.Checked = false;
			MainForm.SendANPRLineUpReadMode(Convert.ToInt16(MainForm.NB_Address.Value), true, false);
		}

		private void RB_Mode_LineUpNight_Click(object sender, EventArgs e) {
			RB_Mode_Read.Checked = false;
			RB_Mode_LineUp.Checked = false;
			RB_Mode_LineUpNight.Checked = true;
			MainForm.SendANPRLineUpReadMode(Convert.ToInt16(MainForm.NB_Address.Value), true, true);
		}



		private void FPC20_FormClosing(object sender, FormClosingEventArgs e) {
			// Any other close reason lets the form close normally.
			if (e.CloseReason != CloseReason.UserClosing) { return; }	//The owner, the application or Windows closes it
			e.Cancel = true;	//Stop the form from closing
			try { Hide(); } catch { }	//Hide it instead
		}

		private void FPC20_VisibleChanged(object sender, EventArgs e) {
			// A visible window with no owner is also removed from the stack.
			if (this.Visible && Owner != null) {
				MainForm.AddWindowToLeftStack(this);
			} else {
				MainForm.RemoveWindowFromLeftStack(this);
			}
		}

		bool MovedOver = false;
		bool Moved = false;

		/// <summary>
		/// Move fires many times during a drag, so MovedOver keeps only the last position taken
		/// while the left button was held. The cursor must be strictly inside both windows.
		/// </summary>
		private void FPC20_Move(object sender, EventArgs e) {
			Moved = true;
			if ((MouseButtons & MouseButtons.Left) != 0) {
				if (Cursor.Position.X > MainForm.Location.X && Cursor.Position.X < MainForm.Location.X + MainForm.Size.Width &&
				Cursor.Position.Y > MainForm.Location.Y && Cursor.Position.Y < MainForm.Location.Y + MainForm.Size.Height &&
				Cursor.Position.X > this.Location.X && Cursor.Position.X < this.Location.X + this.Size.Width &&
				Cursor.Position.Y > this.Location.Y && Cursor.Position.Y < this.Location.Y + this.Size.Height) {
					MovedOver = true;
				} else { MovedOver = false; }
			}
		}

		/// <summary>
		/// ResizeEnd fires when a drag ends. If the window moved, attach is cleared and then set
		/// again only if the drop was over the main form. A drag that raised no Move leaves attach
		/// unchanged.
		/// </summary>
		private void FPC20_ResizeEnd(object sender, EventArgs e) {
			if (Moved) {
				MainForm.CB_FPC20Attach.Checked = false;
				if (MovedOver) { MainForm.CB_FPC20Attach.Checked = true; }
			}
			Moved = false;
		}

		/// <summary>
		/// No Interval is set, so this polls at the Timer default of 100 ms.
		/// </summary>
		private void DisplayUpdateTimer_Tick(object sender, EventArgs e) {
			if (MainForm.ControlledCameraType == 10) {
				foreach (Control x in this.Controls) {
					x.Enabled = true;
				}
			} else {
				foreach (Control x in this.Controls) {
					x.Enabled = false;
				}
			}
		}
	}
}
