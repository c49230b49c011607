/*
 * Shows a calibration checklist of grip types in a three-column table: a checkbox button, the grip
 * name, and a star image for calibration quality. Only the Key Grip row reacts to input. On load
 * its checked state is copied from the current user's DOF list, clicks toggle it and raise
 * OnChangedActiveDOFs, and mouse enter and leave swap the checkbox image and label colour. The
 * owner reads CalibrateKeyGrip to learn the choice, and writes RelaxedQuality and KeyGripQuality
 * to set the star images of the Relaxed and Key Grip rows. The other rows keep the images the
 * designer resources give them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using CAPS_CMN.Settings;

namespace CAPS_GUI.GUI.Controls
{
    public class robo_limb_Calibration_Panel : UserControl
    {
        /// <summary>
        /// Mirrors the Key Grip checkbox. It is changed only by dofItem_Click and
        /// updateActiveForCalibrationList, and read through CalibrateKeyGrip.
        /// </summary>
        private bool calibrateKeyGrip = false;

        /// <summary>
        /// These back the two quality properties and keep whatever byte was assigned, even when
        /// updateStarValue rejects it, so a getter can return a value above 5 whose image was never
        /// drawn.
        /// </summary>
        private byte noMotionQuality = 0;
        private byte keyGripQuality = 0;

        public robo_limb_Calibration_Panel() {
            // InitializeComponent creates every control used later; the quality setters and the
            // Load handler dereference these fields and need it to have run first.
            InitializeComponent();
        }

        /// <summary>
        /// Raised with empty arguments after every click handled by dofItem_Click, whether or not a
        /// toggle happened; subscribers read CalibrateKeyGrip for the resulting state.
        /// </summary>
        public event EventHandler OnChangedActiveDOFs;

        public bool CalibrateKeyGrip {
            get { return this.calibrateKeyGrip; }
        }

        /// <summary>
        /// Setting stores the byte and redraws relaxedCQI_btn, so assigning 3 shows the three-star
        /// image.
        /// </summary>
        public byte RelaxedQuality {
            get { return this.noMotionQuality; }
            set {
                this.noMotionQuality = value;
                this.updateStarValue(this.relaxedCQI_btn, value);
            }
        }

        public byte KeyGripQuality {
            get { return this.keyGripQuality; }
            set {
                this.keyGripQuality = value;
                this.updateStarValue(this.keyGripCQI_btn, value);
            }
        }

        private void robo_limb_Calibration_Panel_Load(object sender, EventArgs e) {
            this.updateActiveForCalibrationList();
        }

        /// <summary>
        /// The button's Tag, not its text, selects the DOF. Only the "Key Grip" tag flips
        /// calibrateKeyGrip and then paints the label and checkbox to match the new value; any
        /// other tag shows a message instead. In InitializeComponent only keyGrip_btn subscribes to
        /// this handler.
        /// </summary>
        private void dofItem_Click(object sender, EventArgs e) {
            Button dofActivation_btn = sender as Button;
            string dofUsage_Tag = dofActivation_btn.Tag.ToString();

            string clickedDofName = dofUsage_Tag;

            if (clickedDofName == "Key Grip") {
                this.calibrateKeyGrip = !this.calibrateKeyGrip;
                if (this.calibrateKeyGrip) {
                    this.keyGrip_lbl.ForeColor = System.Drawing.Color.White;
                    dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                }
                else {
                    this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                    dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                }
            }

            else {
                MessageBox.Show("Unable to add or remove\nthis degree of freedom.");
            }

            if (this.OnChangedActiveDOFs != null) {
                this.OnChangedActiveDOFs(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows the hover checkbox image for any sender, but recolours a label only for the Key
        /// Grip tag.
        /// </summary>
        private void dofItem_MouseEnter(object sender, EventArgs e) {
            Button dofActivation_btn = sender as Button;
            dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;

            string dofUsage_Tag = dofActivation_btn.Tag.ToString();
            if (dofUsage_Tag == "Key Grip") {
                keyGrip_lbl.ForeColor = GUI_Settings.hoverTextColor;
            }
        }

        /// <summary>
        /// Rebuilds the look from calibrateKeyGrip rather than from the image shown before
        /// hovering, so after the pointer leaves, the checkbox and label always match the stored
        /// choice.
        /// </summary>
        private void dofItem_MouseLeave(object sender, EventArgs e) {
            Button dofActivation_btn = sender as Button;
            dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Hover;

            string dofUsage_Tag = dofActivation_btn.Tag.ToString();
            if (dofUsage_Tag == "Key Grip") {
                bool necessity = this.calibrateKeyGrip;
                switch (necessity) {
                    case true:
                        this.keyGrip_lbl.ForeColor = System.Drawing.Color.White;
                        dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                        break;
                    case false:
                        this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                        dofActivation_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                        break;
                }
            }
        }
        
        public void updateActiveForCalibrationList() {//Build the List of DOFS on the left column of the calibration form which can be activated or deactivated for calibration
            // Load calls this once; calling it again re-reads User.Current.DOFS. Each entry whose
            // LongName is "Key Grip" overwrites the row and calibrateKeyGrip, so if several match
            // the last one wins, and if none match the previous state stays.
            foreach (CAPS_CMN.Structures.DOF DoF_to_Calibrate in User.Current.DOFS) {
                if (DoF_to_Calibrate.IsUsed || DoF_to_Calibrate.State == CAPS_CMN.Structures.DOFState.Calibrated) {// The IsUsed attribute represents whether or not the DOF is being used for calibration this session i.e. if the user checks or unchecks an item from the "Active For Calibration" list, it should change the DOFs IsUsed atribute, but not it's State attribute
                    switch(DoF_to_Calibrate.LongName) {
                        case "Key Grip":
                            this.keyGrip_lbl.ForeColor = System.Drawing.Color.White;
                            this.keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Checked;
                            this.calibrateKeyGrip = true;
                            break;
                    }
                }
                else {
                    switch (DoF_to_Calibrate.LongName) {
                        case "Key Grip":
                            this.keyGrip_lbl.ForeColor = GUI_Settings.deactivatedTextColor;
                            this.keyGrip_btn.BackgroundImage = Properties.Resources.CheckBox_Unchecked;
                            this.calibrateKeyGrip = false;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Maps a count from 0 to 5 onto the matching star image; the byte properties widen to
        /// Int32 on the way in. Any other count, such as 7, leaves the image unchanged and shows a
        /// message box.
        /// </summary>
        private void updateStarValue(Button qualityIndicator, Int32 stars) {
            switch (stars) {
                case 0:
                    qualityIndicator.BackgroundImage = Properties.Resources._0_Stars;
                    break;
                case 1:
                    qualityIndicator.BackgroundImage = Properties.Resources._1_Stars;
                    break;
                case 2:
                    qualityIndicator.BackgroundImage = Properties.Resources._2_Stars;
                    break;
                case 3:
                    qualityIndicator.BackgroundImage = Properties.Resources._3_Stars;
                    break;
                case 4:
                    qualityIndicator.BackgroundImage = Properties.Resources._4_Stars;
                    break;
                case 5:
                    qualityIndicator.BackgroundImage = Properties.Resources._5_Stars;
                    break;
                default:
                    MessageBox.Show("Invalid calibration quality star count");
                    break;
            }
        }

        /// <summary>
        /// Disposes the designer container only when called through Dispose() rather than a
        /// finalizer, then lets the base class release the child controls.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(robo_limb_Calibration_Panel));
            this.roboLimb_panel = new System.Windows.Forms.TableLayoutPanel();
            this.keyGrip_btn = new System.Windows.Forms.Button();
            this.quality_lbl = new System.Windows.Forms.Label();
            this.activeForCalibration_lbl = new System.Windows.Forms.Label();
            this.keyGrip_lbl = new System.Windows.Forms.Label();
            this.powerGrip_lbl = new System.Windows.Forms.Label();
            this.powerGripCQI_btn = new System.Windows.Forms.Button();
            this.keyGripCQI_btn = new System.Windows.Forms.Button();
            this.powerGrip_btn = new System.Windows.Forms.Button();
            this.tripodClosed_lbl = new System.Windows.Forms.Label();
            this.tripodClosedCQI_btn = new System.Windows.Forms.Button();
            this.tripodClosed_btn = new System.Windows.Forms.Button();
            this.pinchClosed_lbl = new System.Windows.Forms.Label();
            this.pinchClosed_btn = new System.Windows.Forms.Button();
            this.pinchClosedCQI_btn = new System.Windows.Forms.Button();
            this.pinchOpen_lbl = new System.Windows.Forms.Label();
            this.pinchOpenCQI_btn = new System.Windows.Forms.Button();
            this.pinchOpen_btn = new System.Windows.Forms.Button();
            this.threeJawChuckOpen_lbl = new System.Windows.Forms.Label();
            this.threeJawChuckOpen_btn = new System.Windows.Forms.Button();
            this.threeJawChuckOpenCQI_btn = new System.Windows.Forms.Button();
            this.threeJawChuckClosedCQI_btn = new System.Windows.Forms.Button();
            this.threeJawChuckClosed_lbl = new System.Windows.Forms.Label();
            this.threeJawChuckClosed_btn = new System.Windows.Forms.Button();
            this.pointGrip_btn = new System.Windows.Forms.Button();
            this.pointGrip_lbl = new System.Windows.Forms.Label();
            this.pointGripCQI_btn = new System.Windows.Forms.Button();
            this.noMotion_lbl = new System.Windows.Forms.Label();
            this.relaxedCQI_btn = new System.Windows.Forms.Button();
            this.roboLimb_panel.SuspendLayout();
            this.SuspendLayout();
            // 
            // roboLimb_panel
            // 
            this.roboLimb_panel.BackgroundImage = global::CAPS_GUI.Properties.Resources.Triple_Container_Background;
            this.roboLimb_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.roboLimb_panel.ColumnCount = 3;
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 11F));
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 58F));
            this.roboLimb_panel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31F));
            this.roboLimb_panel.Controls.Add(this.noMotion_lbl, 1, 1);
            this.roboLimb_panel.Controls.Add(this.relaxedCQI_btn, 2, 1);
            this.roboLimb_panel.Controls.Add(this.keyGrip_btn, 0, 2);
            this.roboLimb_panel.Controls.Add(this.activeForCalibration_lbl, 0, 0);
            this.roboLimb_panel.Controls.Add(this.keyGrip_lbl, 1, 2);
            this.roboLimb_panel.Controls.Add(this.powerGrip_lbl, 1, 3);
            this.roboLimb_panel.Controls.Add(this.powerGripCQI_btn, 2, 3);
            this.roboLimb_panel.Controls.Add(this.keyGripCQI_btn, 2, 2);
            this.roboLimb_panel.Controls.Add(this.powerGrip_btn, 0, 3);
            this.roboLimb_panel.Controls.Add(this.tripodClosed_lbl, 1, 4);
            this.roboLimb_panel.Controls.Add(this.tripodClosedCQI_btn, 2, 4);
            this.roboLimb_panel.Controls.Add(this.tripodClosed_btn, 0, 4);
            this.roboLimb_panel.Controls.Add(this.pinchClosed_lbl, 1, 6);
            this.roboLimb_panel.Controls.Add(this.pinchClosed_btn, 0, 6);
            this.roboLimb_panel.Controls.Add(this.pinchClosedCQI_btn, 2, 6);
            this.roboLimb_panel.Controls.Add(this.pinchOpen_lbl, 1, 5);
            this.roboLimb_panel.Controls.Add(this.pinchOpenCQI_btn, 2, 5);
            this.roboLimb_panel.Controls.Add(this.pinchOpen_btn, 0, 5);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckOpen_lbl, 1, 7);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckOpen_btn, 0, 7);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckOpenCQI_btn, 2, 7);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckClosedCQI_btn, 2, 8);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckClosed_lbl, 1, 8);
            this.roboLimb_panel.Controls.Add(this.threeJawChuckClosed_btn, 0, 8);
            this.roboLimb_panel.Controls.Add(this.pointGrip_btn, 0, 9);
            this.roboLimb_panel.Controls.Add(this.pointGrip_lbl, 1, 9);
            this.roboLimb_panel.Controls.Add(this.pointGripCQI_btn, 2, 9);
            this.roboLimb_panel.Controls.Add(this.quality_lbl, 2, 0);
            this.roboLimb_panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roboLimb_panel.Location = new System.Drawing.Point(0, 0);
            this.roboLimb_panel.Name = "roboLimb_panel";
            this.roboLimb_panel.RowCount = 11;
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 9.090908F));
            this.roboLimb_panel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.roboLimb_panel.Size = new System.Drawing.Size(284, 332);
            this.roboLimb_panel.TabIndex = 79;
            this.roboLimb_panel.Visible = true;
            // 
            // keyGrip_btn
            // 
            this.keyGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGrip_btn.BackgroundImage")));
            this.keyGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyGrip_btn.FlatAppearance.BorderSize = 0;
            this.keyGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGrip_btn.Location = new System.Drawing.Point(6, 62);
            this.keyGrip_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.keyGrip_btn.Name = "keyGrip_btn";
            this.keyGrip_btn.Size = new System.Drawing.Size(25, 25);
            this.keyGrip_btn.TabIndex = 99;
            this.keyGrip_btn.Tag = "Key Grip";
            this.keyGrip_btn.UseVisualStyleBackColor = false;
            this.keyGrip_btn.Click += new System.EventHandler(this.dofItem_Click);
            this.keyGrip_btn.MouseEnter += new System.EventHandler(this.dofItem_MouseEnter);
            this.keyGrip_btn.MouseLeave += new System.EventHandler(this.dofItem_MouseLeave);
            // 
            // quality_lbl
            // 
            this.quality_lbl.BackColor = System.Drawing.Color.Transparent;
            this.quality_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.quality_lbl.Font = new System.Drawing.Font("Gill Sans MT", 8F);
            this.quality_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(70)))), ((int)(((byte)(70)))));
            this.quality_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.quality_lbl.Location = new System.Drawing.Point(198, 0);
            this.quality_lbl.Name = "quality_lbl";
            this.quality_lbl.Size = new System.Drawing.Size(83, 30);
            this.quality_lbl.TabIndex = 47;
            this.quality_lbl.Text = "QUALITY";
            this.quality_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // activeForCalibration_lbl
            // 
            this.activeForCalibration_lbl.BackColor = System.Drawing.Color.Transparent;
            this.roboLimb_panel.SetColumnSpan(this.activeForCalibration_lbl, 2);
            this.activeForCalibration_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.activeForCalibration_lbl.Font = new System.Drawing.Font("Gill Sans MT", 10F);
            this.activeForCalibration_lbl.ForeColor = System.Drawing.Color.White;
            this.activeForCalibration_lbl.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.activeForCalibration_lbl.Location = new System.Drawing.Point(3, 0);
            this.activeForCalibration_lbl.Name = "activeForCalibration_lbl";
            this.activeForCalibration_lbl.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.activeForCalibration_lbl.Size = new System.Drawing.Size(189, 30);
            this.activeForCalibration_lbl.TabIndex = 94;
            this.activeForCalibration_lbl.Text = "ACTIVE FOR CALIBRATION";
            this.activeForCalibration_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyGrip_lbl
            // 
            this.keyGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.keyGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.keyGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.keyGrip_lbl.Location = new System.Drawing.Point(31, 60);
            this.keyGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.keyGrip_lbl.Name = "keyGrip_lbl";
            this.keyGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.keyGrip_lbl.Size = new System.Drawing.Size(164, 30);
            this.keyGrip_lbl.TabIndex = 81;
            this.keyGrip_lbl.Text = "Key Grip";
            this.keyGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerGrip_lbl
            // 
            this.powerGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.powerGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.powerGrip_lbl.Location = new System.Drawing.Point(31, 90);
            this.powerGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.powerGrip_lbl.Name = "powerGrip_lbl";
            this.powerGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.powerGrip_lbl.Size = new System.Drawing.Size(164, 30);
            this.powerGrip_lbl.TabIndex = 80;
            this.powerGrip_lbl.Text = "Power Grip";
            this.powerGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // powerGripCQI_btn
            // 
            this.powerGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("powerGripCQI_btn.BackgroundImage")));
            this.powerGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.powerGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.powerGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.powerGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.powerGripCQI_btn.Location = new System.Drawing.Point(195, 95);
            this.powerGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.powerGripCQI_btn.Name = "powerGripCQI_btn";
            this.powerGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.powerGripCQI_btn.TabIndex = 75;
            this.powerGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // keyGripCQI_btn
            // 
            this.keyGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("keyGripCQI_btn.BackgroundImage")));
            this.keyGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.keyGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.keyGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.keyGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.keyGripCQI_btn.Location = new System.Drawing.Point(195, 65);
            this.keyGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.keyGripCQI_btn.Name = "keyGripCQI_btn";
            this.keyGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.keyGripCQI_btn.TabIndex = 76;
            this.keyGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // powerGrip_btn
            // 
            this.powerGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("powerGrip_btn.BackgroundImage")));
            this.powerGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.powerGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.powerGrip_btn.FlatAppearance.BorderSize = 0;
            this.powerGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.powerGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.powerGrip_btn.Location = new System.Drawing.Point(6, 92);
            this.powerGrip_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.powerGrip_btn.Name = "powerGrip_btn";
            this.powerGrip_btn.Size = new System.Drawing.Size(25, 25);
            this.powerGrip_btn.TabIndex = 101;
            this.powerGrip_btn.Tag = "Power Grip";
            this.powerGrip_btn.UseVisualStyleBackColor = false;
            // 
            // tripodClosed_lbl
            // 
            this.tripodClosed_lbl.AutoSize = true;
            this.tripodClosed_lbl.BackColor = System.Drawing.Color.Transparent;
            this.tripodClosed_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tripodClosed_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.tripodClosed_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.tripodClosed_lbl.Location = new System.Drawing.Point(31, 120);
            this.tripodClosed_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.tripodClosed_lbl.Name = "tripodClosed_lbl";
            this.tripodClosed_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tripodClosed_lbl.Size = new System.Drawing.Size(164, 30);
            this.tripodClosed_lbl.TabIndex = 84;
            this.tripodClosed_lbl.Text = "Tripod Closed";
            this.tripodClosed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tripodClosedCQI_btn
            // 
            this.tripodClosedCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.tripodClosedCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tripodClosedCQI_btn.BackgroundImage")));
            this.tripodClosedCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tripodClosedCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tripodClosedCQI_btn.FlatAppearance.BorderSize = 0;
            this.tripodClosedCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.tripodClosedCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tripodClosedCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tripodClosedCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tripodClosedCQI_btn.Location = new System.Drawing.Point(195, 125);
            this.tripodClosedCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.tripodClosedCQI_btn.Name = "tripodClosedCQI_btn";
            this.tripodClosedCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.tripodClosedCQI_btn.TabIndex = 77;
            this.tripodClosedCQI_btn.UseVisualStyleBackColor = false;
            // 
            // tripodClosed_btn
            // 
            this.tripodClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.tripodClosed_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("tripodClosed_btn.BackgroundImage")));
            this.tripodClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.tripodClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tripodClosed_btn.FlatAppearance.BorderSize = 0;
            this.tripodClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tripodClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tripodClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tripodClosed_btn.Location = new System.Drawing.Point(6, 122);
            this.tripodClosed_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.tripodClosed_btn.Name = "tripodClosed_btn";
            this.tripodClosed_btn.Size = new System.Drawing.Size(25, 25);
            this.tripodClosed_btn.TabIndex = 102;
            this.tripodClosed_btn.Tag = "Tripod Closed";
            this.tripodClosed_btn.UseVisualStyleBackColor = false;
            // 
            // pinchClosed_lbl
            // 
            this.pinchClosed_lbl.BackColor = System.Drawing.Color.Transparent;
            this.pinchClosed_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchClosed_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.pinchClosed_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.pinchClosed_lbl.Location = new System.Drawing.Point(31, 180);
            this.pinchClosed_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.pinchClosed_lbl.Name = "pinchClosed_lbl";
            this.pinchClosed_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pinchClosed_lbl.Size = new System.Drawing.Size(164, 30);
            this.pinchClosed_lbl.TabIndex = 83;
            this.pinchClosed_lbl.Text = "Fine Pinch Closed";
            this.pinchClosed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pinchClosed_btn
            // 
            this.pinchClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchClosed_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchClosed_btn.BackgroundImage")));
            this.pinchClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchClosed_btn.FlatAppearance.BorderSize = 0;
            this.pinchClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchClosed_btn.Location = new System.Drawing.Point(6, 182);
            this.pinchClosed_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.pinchClosed_btn.Name = "pinchClosed_btn";
            this.pinchClosed_btn.Size = new System.Drawing.Size(25, 25);
            this.pinchClosed_btn.TabIndex = 100;
            this.pinchClosed_btn.Tag = "Fine Pinch Closed";
            this.pinchClosed_btn.UseVisualStyleBackColor = false;
            // 
            // pinchClosedCQI_btn
            // 
            this.pinchClosedCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchClosedCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchClosedCQI_btn.BackgroundImage")));
            this.pinchClosedCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchClosedCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchClosedCQI_btn.FlatAppearance.BorderSize = 0;
            this.pinchClosedCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pinchClosedCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchClosedCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchClosedCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchClosedCQI_btn.Location = new System.Drawing.Point(195, 185);
            this.pinchClosedCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pinchClosedCQI_btn.Name = "pinchClosedCQI_btn";
            this.pinchClosedCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.pinchClosedCQI_btn.TabIndex = 89;
            this.pinchClosedCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pinchOpen_lbl
            // 
            this.pinchOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.pinchOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.pinchOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.pinchOpen_lbl.Location = new System.Drawing.Point(31, 150);
            this.pinchOpen_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.pinchOpen_lbl.Name = "pinchOpen_lbl";
            this.pinchOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pinchOpen_lbl.Size = new System.Drawing.Size(164, 30);
            this.pinchOpen_lbl.TabIndex = 82;
            this.pinchOpen_lbl.Text = "Fine Pinch Open";
            this.pinchOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pinchOpenCQI_btn
            // 
            this.pinchOpenCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchOpenCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchOpenCQI_btn.BackgroundImage")));
            this.pinchOpenCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchOpenCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchOpenCQI_btn.FlatAppearance.BorderSize = 0;
            this.pinchOpenCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pinchOpenCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchOpenCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchOpenCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchOpenCQI_btn.Location = new System.Drawing.Point(195, 155);
            this.pinchOpenCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pinchOpenCQI_btn.Name = "pinchOpenCQI_btn";
            this.pinchOpenCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.pinchOpenCQI_btn.TabIndex = 79;
            this.pinchOpenCQI_btn.UseVisualStyleBackColor = false;
            // 
            // pinchOpen_btn
            // 
            this.pinchOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.pinchOpen_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pinchOpen_btn.BackgroundImage")));
            this.pinchOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pinchOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pinchOpen_btn.FlatAppearance.BorderSize = 0;
            this.pinchOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pinchOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pinchOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pinchOpen_btn.Location = new System.Drawing.Point(6, 152);
            this.pinchOpen_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.pinchOpen_btn.Name = "pinchOpen_btn";
            this.pinchOpen_btn.Size = new System.Drawing.Size(25, 25);
            this.pinchOpen_btn.TabIndex = 99;
            this.pinchOpen_btn.Tag = "Fine Pinch Open";
            this.pinchOpen_btn.UseVisualStyleBackColor = false;
            // 
            // threeJawChuckOpen_lbl
            // 
            this.threeJawChuckOpen_lbl.AutoSize = true;
            this.threeJawChuckOpen_lbl.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpen_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckOpen_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.threeJawChuckOpen_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.threeJawChuckOpen_lbl.Location = new System.Drawing.Point(31, 210);
            this.threeJawChuckOpen_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.threeJawChuckOpen_lbl.Name = "threeJawChuckOpen_lbl";
            this.threeJawChuckOpen_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.threeJawChuckOpen_lbl.Size = new System.Drawing.Size(164, 30);
            this.threeJawChuckOpen_lbl.TabIndex = 89;
            this.threeJawChuckOpen_lbl.Text = "3 Jaw Chuck Open";
            this.threeJawChuckOpen_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // threeJawChuckOpen_btn
            // 
            this.threeJawChuckOpen_btn.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpen_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("threeJawChuckOpen_btn.BackgroundImage")));
            this.threeJawChuckOpen_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.threeJawChuckOpen_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckOpen_btn.FlatAppearance.BorderSize = 0;
            this.threeJawChuckOpen_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpen_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpen_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.threeJawChuckOpen_btn.Location = new System.Drawing.Point(6, 212);
            this.threeJawChuckOpen_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.threeJawChuckOpen_btn.Name = "threeJawChuckOpen_btn";
            this.threeJawChuckOpen_btn.Size = new System.Drawing.Size(25, 25);
            this.threeJawChuckOpen_btn.TabIndex = 99;
            this.threeJawChuckOpen_btn.Tag = "Three Jaw Chuck Open";
            this.threeJawChuckOpen_btn.UseVisualStyleBackColor = false;
            // 
            // threeJawChuckOpenCQI_btn
            // 
            this.threeJawChuckOpenCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpenCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("threeJawChuckOpenCQI_btn.BackgroundImage")));
            this.threeJawChuckOpenCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.threeJawChuckOpenCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckOpenCQI_btn.FlatAppearance.BorderSize = 0;
            this.threeJawChuckOpenCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpenCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpenCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckOpenCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.threeJawChuckOpenCQI_btn.Location = new System.Drawing.Point(195, 215);
            this.threeJawChuckOpenCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.threeJawChuckOpenCQI_btn.Name = "threeJawChuckOpenCQI_btn";
            this.threeJawChuckOpenCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.threeJawChuckOpenCQI_btn.TabIndex = 92;
            this.threeJawChuckOpenCQI_btn.UseVisualStyleBackColor = false;
            // 
            // threeJawChuckClosedCQI_btn
            // 
            this.threeJawChuckClosedCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosedCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("threeJawChuckClosedCQI_btn.BackgroundImage")));
            this.threeJawChuckClosedCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.threeJawChuckClosedCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckClosedCQI_btn.FlatAppearance.BorderSize = 0;
            this.threeJawChuckClosedCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosedCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosedCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosedCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.threeJawChuckClosedCQI_btn.Location = new System.Drawing.Point(195, 245);
            this.threeJawChuckClosedCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.threeJawChuckClosedCQI_btn.Name = "threeJawChuckClosedCQI_btn";
            this.threeJawChuckClosedCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.threeJawChuckClosedCQI_btn.TabIndex = 91;
            this.threeJawChuckClosedCQI_btn.UseVisualStyleBackColor = false;
            // 
            // threeJawChuckClosed_lbl
            // 
            this.threeJawChuckClosed_lbl.AutoSize = true;
            this.threeJawChuckClosed_lbl.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosed_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckClosed_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.threeJawChuckClosed_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.threeJawChuckClosed_lbl.Location = new System.Drawing.Point(31, 240);
            this.threeJawChuckClosed_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.threeJawChuckClosed_lbl.Name = "threeJawChuckClosed_lbl";
            this.threeJawChuckClosed_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.threeJawChuckClosed_lbl.Size = new System.Drawing.Size(164, 30);
            this.threeJawChuckClosed_lbl.TabIndex = 87;
            this.threeJawChuckClosed_lbl.Text = "3 Jaw Chuck Closed";
            this.threeJawChuckClosed_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // threeJawChuckClosed_btn
            // 
            this.threeJawChuckClosed_btn.BackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosed_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("threeJawChuckClosed_btn.BackgroundImage")));
            this.threeJawChuckClosed_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.threeJawChuckClosed_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.threeJawChuckClosed_btn.FlatAppearance.BorderSize = 0;
            this.threeJawChuckClosed_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosed_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.threeJawChuckClosed_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.threeJawChuckClosed_btn.Location = new System.Drawing.Point(6, 242);
            this.threeJawChuckClosed_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.threeJawChuckClosed_btn.Name = "threeJawChuckClosed_btn";
            this.threeJawChuckClosed_btn.Size = new System.Drawing.Size(25, 25);
            this.threeJawChuckClosed_btn.TabIndex = 99;
            this.threeJawChuckClosed_btn.Tag = "Three Jaw Chuck Closed";
            this.threeJawChuckClosed_btn.UseVisualStyleBackColor = false;
            // 
            // pointGrip_btn
            // 
            this.pointGrip_btn.BackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pointGrip_btn.BackgroundImage")));
            this.pointGrip_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pointGrip_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGrip_btn.FlatAppearance.BorderSize = 0;
            this.pointGrip_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pointGrip_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointGrip_btn.Location = new System.Drawing.Point(6, 272);
            this.pointGrip_btn.Margin = new System.Windows.Forms.Padding(6, 2, 0, 3);
            this.pointGrip_btn.Name = "pointGrip_btn";
            this.pointGrip_btn.Size = new System.Drawing.Size(25, 25);
            this.pointGrip_btn.TabIndex = 99;
            this.pointGrip_btn.Tag = "Point Grip";
            this.pointGrip_btn.UseVisualStyleBackColor = false;
            // 
            // pointGrip_lbl
            // 
            this.pointGrip_lbl.AutoSize = true;
            this.pointGrip_lbl.BackColor = System.Drawing.Color.Transparent;
            this.pointGrip_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGrip_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.pointGrip_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.pointGrip_lbl.Location = new System.Drawing.Point(31, 270);
            this.pointGrip_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.pointGrip_lbl.Name = "pointGrip_lbl";
            this.pointGrip_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.pointGrip_lbl.Size = new System.Drawing.Size(164, 30);
            this.pointGrip_lbl.TabIndex = 85;
            this.pointGrip_lbl.Text = "Index Point";
            this.pointGrip_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pointGripCQI_btn
            // 
            this.pointGripCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pointGripCQI_btn.BackgroundImage")));
            this.pointGripCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pointGripCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pointGripCQI_btn.FlatAppearance.BorderSize = 0;
            this.pointGripCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.pointGripCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pointGripCQI_btn.Location = new System.Drawing.Point(195, 275);
            this.pointGripCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.pointGripCQI_btn.Name = "pointGripCQI_btn";
            this.pointGripCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.pointGripCQI_btn.TabIndex = 78;
            this.pointGripCQI_btn.UseVisualStyleBackColor = false;
            // 
            // noMotion_lbl
            // 
            this.noMotion_lbl.BackColor = System.Drawing.Color.Transparent;
            this.noMotion_lbl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.noMotion_lbl.Font = new System.Drawing.Font("Gill Sans MT", 12F);
            this.noMotion_lbl.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(131)))), ((int)(((byte)(131)))), ((int)(((byte)(131)))));
            this.noMotion_lbl.Location = new System.Drawing.Point(31, 30);
            this.noMotion_lbl.Margin = new System.Windows.Forms.Padding(0);
            this.noMotion_lbl.Name = "noMotion_lbl";
            this.noMotion_lbl.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.noMotion_lbl.Size = new System.Drawing.Size(164, 30);
            this.noMotion_lbl.TabIndex = 104;
            this.noMotion_lbl.Text = "Relaxed";
            this.noMotion_lbl.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // relaxedCQI_btn
            // 
            this.relaxedCQI_btn.BackColor = System.Drawing.Color.Transparent;
            this.relaxedCQI_btn.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("relaxedCQI_btn.BackgroundImage")));
            this.relaxedCQI_btn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.relaxedCQI_btn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.relaxedCQI_btn.FlatAppearance.BorderSize = 0;
            this.relaxedCQI_btn.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.relaxedCQI_btn.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.relaxedCQI_btn.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.relaxedCQI_btn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.relaxedCQI_btn.Location = new System.Drawing.Point(195, 35);
            this.relaxedCQI_btn.Margin = new System.Windows.Forms.Padding(0, 5, 0, 3);
            this.relaxedCQI_btn.Name = "relaxedCQI_btn";
            this.relaxedCQI_btn.Size = new System.Drawing.Size(89, 22);
            this.relaxedCQI_btn.TabIndex = 103;
            this.relaxedCQI_btn.UseVisualStyleBackColor = false;
            // 
            // robo_limb_Calibration_Panel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roboLimb_panel);
            this.Name = "robo_limb_Calibration_Panel";
            this.Size = new System.Drawing.Size(284, 332);
            this.Load += new System.EventHandler(this.robo_limb_Calibration_Panel_Load);
            this.roboLimb_panel.ResumeLayout(false);
            this.roboLimb_panel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Three columns at 11%, 58% and 31% hold checkbox, name and quality. Row 0 holds the
        /// headers, row 1 the Relaxed row, which has no checkbox, and rows 2 to 9 one grip each.
        /// </summary>
        private System.Windows.Forms.TableLayoutPanel roboLimb_panel;
        /// <summary>
        /// The only checkbox wired to the dofItem handlers; its Tag "Key Grip" is the string those
        /// handlers compare against.
        /// </summary>
        private System.Windows.Forms.Button keyGrip_btn;
        private System.Windows.Forms.Label quality_lbl;
        private System.Windows.Forms.Label activeForCalibration_lbl;
        private System.Windows.Forms.Label keyGrip_lbl;
        private System.Windows.Forms.Label powerGrip_lbl;
        private System.Windows.Forms.Button powerGripCQI_btn;
        /// <summary>
        /// keyGripCQI_btn and relaxedCQI_btn are the only quality images the code changes at run
        /// time, through the two quality setters.
        /// </summary>
        private System.Windows.Forms.Button keyGripCQI_btn;
        private System.Windows.Forms.Button powerGrip_btn;
        private System.Windows.Forms.Label tripodClosed_lbl;
        private System.Windows.Forms.Button tripodClosedCQI_btn;
        private System.Windows.Forms.Button tripodClosed_btn;
        private System.Windows.Forms.Label pinchClosed_lbl;
        private System.Windows.Forms.Button pinchClosed_btn;
        private System.Windows.Forms.Button pinchClosedCQI_btn;
        private System.Windows.Forms.Label pinchOpen_lbl;
        private System.Windows.Forms.Button pinchOpenCQI_btn;
        private System.Windows.Forms.Button pinchOpen_btn;
        private System.Windows.Forms.Label threeJawChuckOpen_lbl;
        private System.Windows.Forms.Button threeJawChuckOpen_btn;
        private System.Windows.Forms.Button threeJawChuckOpenCQI_btn;
        private System.Windows.Forms.Button threeJawChuckClosedCQI_btn;
        private System.Windows.Forms.Label threeJawChuckClosed_lbl;
        private System.Windows.Forms.Button threeJawChuckClosed_btn;
        private System.Windows.Forms.Button pointGrip_btn;
        private System.Windows.Forms.Label pointGrip_lbl;
        private System.Windows.Forms.Button pointGripCQI_btn;
        private System.Windows.Forms.Label noMotion_lbl;
        private System.Windows.Forms.Button relaxedCQI_btn;
    }
}
