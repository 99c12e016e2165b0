/*
 * Shows a bitmap map with a camera marker and its field of view, and turns mouse drags on the map
 * into a target pan and zoom. The user loads a map, clicks to place the camera, then drags outward
 * from the camera: the press sets the direction and the release sets the width. During the drag a
 * red preview cone is drawn; at other times a 250 ms timer draws a blue cone from ViewAngle and
 * HFOV, which the owner sets through UpdateDisplayedMapAngles or UpdateCurrentPosition. Each
 * finished drag raises NewAbsAngles, and GetNewTargetAngles turns the stored target into tenths of
 * a degree. A Calibrate press makes the next drag send a flagged pan value instead.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Camera_Controller
{
    public partial class MapWindow : Form
    {
        //Link to overall program
        public CameraController MainForm;
        //Map Image File Path
        string MapFilePath = "";
        //Defines variables which provide instrinsic data to the map
        bool CameraOnMap = false;
        //System Info
        bool PlacingCamera = false;
        bool Calibrating = false;

        //Rendering Info
        double CameraPosX = 0;
        /// <summary>
        /// With CameraPosX, the camera's place as a percentage (0 to 100) of the picture box's
        /// width and height, so it stays valid whatever the map image's size.
        /// </summary>
        double CameraPosY = 0;
        /// <summary>
        /// Marker diameter in screen pixels; drawing multiplies it by the image-to-box scale so it
        /// looks the same size at any map resolution.
        /// </summary>
        double CamCircleSize = 30;
        double CamIconHeight = 25;
        double CamIconWidth = 50;

        //Define variables which determine the position and angles of the camera
        double ViewAngle = 0;
        double TiltViewAngle = 0;
        /// <summary>
        /// Current horizontal field of view in degrees, drawn as the width of the blue cone.
        /// </summary>
        double HFOV = 50;
        double TargetHFOV = 50;
        /// <summary>
        /// Holds either a screen angle in degrees from CalculateAngle, or, after calibration, an
        /// encoded value above 32767 that GetNewTargetAngles passes through unchanged.
        /// </summary>
        double TargetViewAngle = 0;

        /// <summary>
        /// The camera centre in image pixels, recomputed on every redraw; the mouse handlers
        /// measure their angles from whatever centre the last redraw left here.
        /// </summary>
        double CircleCenterX = 0;
        double CircleCenterY = 0;
        double ViewLineEndX = 0;
        double ViewLineEndY = 0;
        double TargetLineX = 0;
        double TargetLineY = 0;

        //System Info again
        bool SettingHFOV = false;

        /// <summary>
        /// Raised once per finished drag on the map, after TargetViewAngle and TargetHFOV hold the
        /// new target.
        /// </summary>
        public event EventHandler NewAbsAngles;

        /// <summary>
        /// Stores the controller reference; the map, camera and angles all start empty or zero
        /// until the user and the owner set them.
        /// </summary>
        public MapWindow(CameraController ViscaCont)
        {
            InitializeComponent();
            MainForm = ViscaCont;
        }

        /// <summary>
        /// Takes angles in whole degrees, unlike UpdateCurrentPosition, which takes tenths; the
        /// next timer tick draws them.
        /// </summary>
        public void UpdateDisplayedMapAngles(double NewViewAngle, double NewHFOV)
        {
            ViewAngle = NewViewAngle;
            HFOV = NewHFOV;
        }

        /// <summary>
        /// Redraws the blue cone for the camera's current heading; does nothing until a map has
        /// been chosen, and pauses during a drag so the red preview is not overwritten.
        /// </summary>
        private void MapOverlayUpdate_Tick(object sender, EventArgs e)
        {
            //Calculate the adjusted angle such that it makes sense with the trigonometry which calculates the points to draw a line
            double Angleman = ViewAngle - 90;
            // ViewAngle 0 means straight up, but the trig below measures from the +X axis with Y
            // downward, so 90 is subtracted: ViewAngle 30 gives -60, wrapped to 300, which points
            // up and to the right.
            if (Angleman < 0)
            {
                Angleman = 360 + Angleman;
            }
            double ConvAngle = (System.Math.PI / 180) * Angleman;

            //Calculate the related angles, one for each side of the cone of view
            double ViewLowerMan = Angleman - (HFOV /2);
            // The cone's edges sit half the field of view on each side of the centre line; with
            // HFOV 50 and Angleman 300 they fall at 275 and 325.
            double ViewUpperMan = Angleman + (HFOV / 2);
            double ViewLowerAngConv = (System.Math.PI / 180) * ViewLowerMan;
            double ViewUpperAngConv = (System.Math.PI / 180) * ViewUpperMan;

            //Define the length of all the lines, for simplicity
            double LineLength = 50;

            //Define all the variables which storte the points at which to draw the lines [X = Width, Y = Height]
            double ViewEndUpperX = 0;
            double ViewEndUpperY = 0;
            double ViewEndLowerX = 0;
            double ViewEndLowerY = 0;
            double MapSizeResizeFactor = 0;

            // The path stays empty until a file is picked in the dialog, so no drawing happens
            // before then.
            if (MapFilePath != "")
            {
                // True only between a press and release on the map; while set, MapBox_MouseMove
                // owns the image.
                if (!SettingHFOV)
                {
                    Bitmap MapBitmap;
                    // A copy of the file's image, so the file is not held open.
                    using (Bitmap FileBitmap = new Bitmap(MapFilePath))
                    {
                        MapBitmap = new Bitmap(FileBitmap);
                    }
                    // The overlay is drawn into the bitmap itself, so the file is reloaded each
                    // time to erase the previous cone. The image it replaces is released.
                    Image OldImage = MapBox.Image;
                    MapBox.Image = MapBitmap;
                    if (OldImage != null) { OldImage.Dispose(); }

                    System.Drawing.Graphics Graphic = System.Drawing.Graphics.FromImage(MapBox.Image);
                    System.Drawing.Brush CircBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(125, System.Drawing.Color.DeepSkyBlue));
                    System.Drawing.Brush ConeBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(75, System.Drawing.Color.DeepSkyBlue));
                    System.Drawing.Pen LargePen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(250, System.Drawing.Color.DarkBlue), 3);
                    System.Drawing.Pen SmallPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(250, System.Drawing.Color.DeepSkyBlue), 3);

                    Graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;

                    // Without a placed camera the tick still reloads the plain map, which erases
                    // any old cone.
                    if (CameraOnMap)
                    {
                        // Converts the stored percentage to image pixels: 50% of a 540-pixel-wide
                        // image is x = 270.
                        CircleCenterX = MapBox.Image.Width / 100.0 * CameraPosX;
                        CircleCenterY = MapBox.Image.Height / 100.0 * CameraPosY;
                        // The line length is tied to the image width, so the cone covers the same
                        // share of the map at any image resolution.
                        LineLength = MapBox.Image.Width * 1.5;
                        // Image pixels per screen pixel, used to keep pens and marker a fixed
                        // on-screen size: a 540-pixel image in a 270-pixel box gives 2, so pens
                        // draw 4 pixels wide and the marker 60 across.
                        MapSizeResizeFactor = (double)MapBox.Image.Width / MapBox.Width;

                        LargePen.Width = 2 * (float)MapSizeResizeFactor;
                        SmallPen.Width = 2 * (float)MapSizeResizeFactor;

                        Graphic.FillEllipse(CircBrush, (int)(CircleCenterX - ((CamCircleSize * MapSizeResizeFactor)/2)), (int)(CircleCenterY - ((CamCircleSize * MapSizeResizeFactor)/2)), (int)(CamCircleSize * MapSizeResizeFactor), (int)(CamCircleSize * MapSizeResizeFactor));

                        //Trig
                        ViewLineEndX = CircleCenterX + ((System.Math.Cos(ConvAngle)) * LineLength);
                        ViewLineEndY = CircleCenterY + ((System.Math.Sin(ConvAngle)) * LineLength);

                        // Each edge point is the centre plus LineLength along its angle; with Y
                        // pointing down, sin of 270 degrees is -1, so that angle runs toward the
                        // top of the map.
                        ViewEndLowerX = CircleCenterX + ((System.Math.Cos(ViewLowerAngConv)) * LineLength);
                        ViewEndLowerY = CircleCenterY + ((System.Math.Sin(ViewLowerAngConv)) * LineLength);

                        ViewEndUpperX = CircleCenterX + ((System.Math.Cos(ViewUpperAngConv)) * LineLength);
                        ViewEndUpperY = CircleCenterY + ((System.Math.Sin(ViewUpperAngConv)) * LineLength);

                        Graphic.DrawLine(LargePen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewLineEndX, (int)ViewLineEndY));
                        Graphic.DrawLine(SmallPen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndLowerX, (int)ViewEndLowerY));
                        Graphic.DrawLine(SmallPen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndUpperX, (int)ViewEndUpperY));

                        // The triangle between the centre and the two edge ends fills the cone in
                        // a lighter shade than the marker.
                        System.Drawing.Point[] FillCone ={ new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndLowerX, (int)ViewEndLowerY), new System.Drawing.Point((int)ViewEndUpperX, (int)ViewEndUpperY) };
                        Graphic.FillPolygon(ConeBrush, FillCone);
                    }  

                    Graphic.Dispose();
                    CircBrush.Dispose();
                    ConeBrush.Dispose();
                    LargePen.Dispose();
                    SmallPen.Dispose();
                }
            }
        }

        /// <summary>
        /// The press only starts a drag when a camera is on the map; during camera placement the
        /// release does all the work.
        /// </summary>
        private void MapBox_MouseDown(object sender, MouseEventArgs e)
        {
            if (PlacingCamera)
            {

            }
            else
            {
                if (CameraOnMap && MapBox.Image != null)
                {
                    SettingHFOV = true;
                    // Maps the mouse position from box pixels to image pixels, since the image is
                    // stretched: x = 135 in a 270-wide box over a 540-wide image gives 270.
                    TargetLineX = MapBox.Image.Width / 100.0 * (100.0 / MapBox.Width * e.X);
                    TargetLineY = MapBox.Image.Height / 100.0 * (100.0 / MapBox.Height * e.Y);
                    // The direction from the camera to the press point becomes the centre of the
                    // new cone.
                    TargetViewAngle = CalculateAngle(CircleCenterX, CircleCenterY, TargetLineX, TargetLineY);
                }
            }
        }

        /// <summary>
        /// Either finishes a drag, setting the target and raising NewAbsAngles, or finishes camera
        /// placement, depending on PlacingCamera.
        /// </summary>
        private void MapBox_MouseUp(object sender, MouseEventArgs e)
        {
            double AngleSep = 0;
            double HFOVTemp = 0;

            if (!PlacingCamera)
            {
                if (CameraOnMap && MapBox.Image != null)
                {
                    TargetLineX = MapBox.Image.Width / 100.0 * (100.0 / MapBox.Width * e.X);
                    TargetLineY = MapBox.Image.Height / 100.0 * (100.0 / MapBox.Height * e.Y);
                    // The release point marks one edge of the cone, so its angle from the camera
                    // is compared with the centre angle from the press.
                    AngleSep = CalculateAngle(CircleCenterX, CircleCenterY, TargetLineX, TargetLineY);
                    
                    // The gap is doubled because it is only half the cone; a gap over 90 degrees
                    // is taken the other way round the circle: centre 350 and edge 10 give 680,
                    // then (360 - 350 + 10) * 2 = 40.
                    if (AngleSep > TargetViewAngle)
                    {
                        HFOVTemp = (AngleSep - TargetViewAngle) * 2;
                        if (HFOVTemp >180)
                        {
                            HFOVTemp = (360 - AngleSep + TargetViewAngle) * 2;
                        }
                    }
                    else if (AngleSep < TargetViewAngle)
                    {
                        HFOVTemp = (TargetViewAngle - AngleSep) * 2;
                        if (HFOVTemp > 180)
                        {
                            HFOVTemp = (360 - TargetViewAngle + AngleSep) * 2;
                        }
                    }
                    else if (AngleSep == TargetViewAngle)
                    {
                        HFOVTemp = 0;
                    }

                    // Releases within about a degree of the centre line count as no width at all,
                    // so a plain click sends a field of view of 0.
                    if (HFOVTemp > 2)
                    {
                        TargetHFOV = HFOVTemp;
                    }
                    else
                    {
                        TargetHFOV = 0;
                    }

                    // In calibration the release's width is discarded and only the press direction
                    // is kept, converted to the same heading as GetNewTargetAngles uses and
                    // flagged by adding 32768.
                    if (Calibrating)
                    {
                        TargetHFOV = 0;
                        TargetViewAngle = TargetViewAngle + 90;
                        if (TargetViewAngle > 360)
                        {
                            TargetViewAngle = TargetViewAngle - 360;
                        }
                        // Example: a press straight right of the camera gives 0, then 90, then 900
                        // + 32768 = 33668, which GetNewTargetAngles passes on as is.
                        TargetViewAngle = (TargetViewAngle * 10) + 32768;
                        Calibrating = false;
                        BTN_Calibrate.Enabled = true;
                    }

                    // Handlers can read the result through GetNewTargetAngles; clearing
                    // SettingHFOV afterwards lets the timer resume the blue cone.
                    NewAbsAngles(this, new EventArgs());
                    SettingHFOV = false;
                }
            }
            else
            {
                CameraOnMap = true;
                // Stores the click as a percentage of the box: x = 135 in a 270-wide box gives 50.
                CameraPosX = 100.0 / MapBox.Width * e.X;
                CameraPosY = 100.0 / MapBox.Height * e.Y;
                PlacingCamera = false;
                BTN_PlaceCam.Enabled = true;
                // The button's text doubles as state: BTN_PlaceCam_Click reads "Clear" to decide
                // whether to remove the camera.
                BTN_PlaceCam.Text = "Clear";
            }
        }

        private void BTN_ChooseMap_Click(object sender, EventArgs e)
        {
            ChooseMapDialog.ShowDialog();
        }

        private void ChooseMapDialog_FileOk(object sender, CancelEventArgs e)
        {
            // Only the path is kept; each redraw reloads the file, so the map appears on the next
            // tick.
            MapFilePath = ChooseMapDialog.FileName;
        }

        private void BTN_PlaceCam_Click(object sender, EventArgs e)
        {
            // Removing the camera stops all cone drawing and drag handling until a new one is
            // placed.
            if (BTN_PlaceCam.Text == "Clear")
            {
                CameraOnMap = false;
                BTN_PlaceCam.Enabled = true;
                BTN_PlaceCam.Text = "Add Camera";
            }
            else
            {
                // The button stays disabled while placing, so the next release on the map is the
                // only way to finish.
                BTN_PlaceCam.Enabled = false;
                PlacingCamera = true;
            }
        }

        /// <summary>
        /// Returns the direction from the first point to the second in degrees, from 0 up to but
        /// not including 360, measured from the +X axis with Y downward, so angles grow clockwise
        /// on screen.
        /// </summary>
        public double CalculateAngle(double px1, double py1, double px2, double py2)
        {
            double DeltaX = px2 - px1;
            double DeltaY = py2 - py1;
            double AngleCalc = 0;

            // Vertical and horizontal cases are handled apart because the division below would
            // divide by zero; identical points give 0.
            if (DeltaX == 0)
            {
                if (DeltaY == 0)
                    AngleCalc = 0;
                else if (DeltaY > 0)
                    AngleCalc = System.Math.PI / 2;
                else
                    AngleCalc = 270 * System.Math.PI / 180;
            }
            else if (DeltaY == 0)
            {
                if (DeltaX > 0)
                    AngleCalc = 0;
                else
                    AngleCalc = System.Math.PI;
            }
            else
            {
                // Atan covers only -90 to 90 degrees, so the quadrant is restored by hand: from
                // (0,0) to (-1,-1) gives atan(1) + pi, which is 225 degrees, up and to the left on
                // screen.
                if (DeltaX < 0)
                    AngleCalc = System.Math.Atan(DeltaY / DeltaX) + System.Math.PI;
                else if (DeltaY < 0)
                    AngleCalc = System.Math.Atan(DeltaY / DeltaX) + (2 * System.Math.PI);
                else
                    AngleCalc = System.Math.Atan(DeltaY / DeltaX);
            }

            AngleCalc = AngleCalc * 180 / System.Math.PI;
            return (AngleCalc);
        }

        private void MapWindow_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// While a drag is active, redraws the map with a red preview cone centred on the press
        /// direction, its width following the mouse.
        /// </summary>
        private void MapBox_MouseMove(object sender, MouseEventArgs e)
        {
            double AngleSep = 0;
            double HFOVTemp = 0;
            if (SettingHFOV)
            {
                if (!PlacingCamera)
                {
                    if (CameraOnMap)
                    {
                        TargetLineX = MapBox.Image.Width / 100.0 * (100.0 / MapBox.Width * e.X);
                        TargetLineY = MapBox.Image.Height / 100.0 * (100.0 / MapBox.Height * e.Y);
                        // The same half-angle rule as on release, but the preview is then limited
                        // to 60 degrees wide; the value sent on release has no such limit.
                        AngleSep = CalculateAngle(CircleCenterX, CircleCenterY, TargetLineX, TargetLineY);
                        if (AngleSep > TargetViewAngle)
                        {
                            HFOVTemp = (AngleSep - TargetViewAngle) * 2;
                            if (HFOVTemp > 180)
                            {
                                HFOVTemp = (360 - AngleSep + TargetViewAngle) * 2;
                            }
                        }
                            
                        else if (AngleSep < TargetViewAngle)
                        {
                            HFOVTemp = (TargetViewAngle - AngleSep) * 2;
                            if (HFOVTemp > 180)
                            {
                                HFOVTemp = (360 - TargetViewAngle + AngleSep) * 2;
                            }
                            
                        }

                        if (HFOVTemp > 60)
                        {
                            HFOVTemp = 60;
                        }
                    }
                }

                //Calculate the adjusted angle such that it makes sense with the trigonometry which calculates the points to draw a line, and write those values to the variables.
                double Angleman = TargetViewAngle;
                // TargetViewAngle already comes from CalculateAngle in screen terms, so unlike the
                // timer no 90 is subtracted.
                double ConvAngle = (System.Math.PI / 180) * Angleman;

                //Calculate the related angles, one for each side of the cone of view
                double ViewLowerMan = Angleman - (HFOVTemp / 2);
                double ViewUpperMan = Angleman + (HFOVTemp / 2);
                double ViewLowerAngConv = (System.Math.PI / 180) * ViewLowerMan;
                double ViewUpperAngConv = (System.Math.PI / 180) * ViewUpperMan;

                //Define the length of all the lines, for simplicity
                double LineLength = 50;

                //Define all the variables which storte the points at which to draw the lines [X = Width, Y = Height]
                double ViewEndUpperX = 0;
                double ViewEndUpperY = 0;
                double ViewEndLowerX = 0;
                double ViewEndLowerY = 0;
                double MapSizeResizeFactor = 0;

                if (MapFilePath != "")
                {
                    Bitmap MapBitmap;
                    using (Bitmap FileBitmap = new Bitmap(MapFilePath))
                    {
                        MapBitmap = new Bitmap(FileBitmap);
                    }
                    Image OldImage = MapBox.Image;
                    MapBox.Image = MapBitmap;
                    if (OldImage != null) { OldImage.Dispose(); }

                    System.Drawing.Graphics Graphic = System.Drawing.Graphics.FromImage(MapBox.Image);
                    // Red shades tell the drag preview apart from the blue cone drawn by the
                    // timer.
                    System.Drawing.Brush CircBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(125, System.Drawing.Color.Red));
                    System.Drawing.Brush ConeBrush = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(75, System.Drawing.Color.Red));
                    System.Drawing.Pen LargePen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(250, System.Drawing.Color.DarkRed), 3);
                    System.Drawing.Pen SmallPen = new System.Drawing.Pen(System.Drawing.Color.FromArgb(250, System.Drawing.Color.Red), 3);

                    Graphic.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    

                    if (CameraOnMap)
                    {
                        CircleCenterX = MapBox.Image.Width / 100.0 * CameraPosX;
                        CircleCenterY = MapBox.Image.Height / 100.0 * CameraPosY; 
                        LineLength = MapBox.Image.Width * 1.5;
                        MapSizeResizeFactor = (double)MapBox.Image.Width / MapBox.Width;

                        LargePen.Width = (2 * (float)MapSizeResizeFactor);
                        SmallPen.Width = (2 * (float)MapSizeResizeFactor);
                        
                        Graphic.FillEllipse(CircBrush, (int)(CircleCenterX - ((CamCircleSize * MapSizeResizeFactor) / 2)), (int)(CircleCenterY - ((CamCircleSize * MapSizeResizeFactor) / 2)), (int)(CamCircleSize * MapSizeResizeFactor), (int)(CamCircleSize * MapSizeResizeFactor));

                        ViewLineEndX = CircleCenterX + ((System.Math.Cos(ConvAngle)) * LineLength);
                        ViewLineEndY = CircleCenterY + ((System.Math.Sin(ConvAngle)) * LineLength);

                        ViewEndLowerX = CircleCenterX + ((System.Math.Cos(ViewLowerAngConv)) * LineLength);
                        ViewEndLowerY = CircleCenterY + ((System.Math.Sin(ViewLowerAngConv)) * LineLength);

                        ViewEndUpperX = CircleCenterX + ((System.Math.Cos(ViewUpperAngConv)) * LineLength);
                        ViewEndUpperY = CircleCenterY + ((System.Math.Sin(ViewUpperAngConv)) * LineLength);

                        Graphic.DrawLine(LargePen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewLineEndX, (int)ViewLineEndY));
                        Graphic.DrawLine(SmallPen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndLowerX, (int)ViewEndLowerY));
                        Graphic.DrawLine(SmallPen, new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndUpperX, (int)ViewEndUpperY));

                        System.Drawing.Point[] FillCone ={ new System.Drawing.Point((int)CircleCenterX, (int)CircleCenterY), new System.Drawing.Point((int)ViewEndLowerX, (int)ViewEndLowerY), new System.Drawing.Point((int)ViewEndUpperX, (int)ViewEndUpperY) };
                        Graphic.FillPolygon(ConeBrush, FillCone);
                    }

                    Graphic.Dispose();
                    CircBrush.Dispose();
                    ConeBrush.Dispose();
                    LargePen.Dispose();
                    SmallPen.Dispose();
                }
            }
        }

        /// <summary>
        /// Returns pan and zoom in tenths of a degree: index 0 is the heading with 0 straight up,
        /// index 1 the field of view.
        /// </summary>
        public double[] GetNewTargetAngles()
        {
            double[] ReturnPack = new double[2];
            // Values above 32767 can only come from calibration, so the pan is sent as already
            // encoded and the zoom as 0.
            if (TargetViewAngle > 32767)
            {
                ReturnPack[0] = TargetViewAngle;
                ReturnPack[1] = 0;
            }
            else
            {
                // Converts the screen angle to a heading with 0 straight up: 300 becomes 390,
                // wraps to 30, and is sent as 300; a target straight up gives 270 + 90 = 360,
                // which stays 360.
                ReturnPack[0] = TargetViewAngle + 90;
                if (ReturnPack[0] > 360)
                {
                    ReturnPack[0] = ReturnPack[0] - 360;
                }
                ReturnPack[0] = ReturnPack[0] * 10;
                ReturnPack[1] = TargetHFOV * 10;
            }
            return ReturnPack;
        }

        /// <summary>
        /// The next completed drag on the map finishes calibration and re-enables the button.
        /// </summary>
        private void BTN_Calibrate_Click(object sender, EventArgs e)
        {
            Calibrating = true;
            BTN_Calibrate.Enabled = false;
        }

        /// <summary>
        /// Takes all three values in tenths of a degree: Pan 900 becomes 90, which the timer draws
        /// pointing right.
        /// </summary>
        public void UpdateCurrentPosition(double Pan, double Tilt, double Zoom)
        {
            ViewAngle = Pan / 10;
            HFOV = Zoom / 10;
            TiltViewAngle = Tilt / 10;
        }

        private void MapWindow_FormClosing(object sender, FormClosingEventArgs e)
        {
            // A close by the application or Windows goes through.
            if (e.CloseReason != CloseReason.UserClosing) { return; }
            // A user's close only hides the window, so this instance and its map state survive
            // and can be shown again.
            e.Cancel = true;
            this.Hide();
        }
    }
}
