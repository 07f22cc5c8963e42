/*
 * User control that shows a pipe drawing in a picture box docked to fill it. Assigning
 * ClasseDonnées picks a drawing object from the pipe's laying type. That object then renders
 * either through Dessiner, on a Graphics taken from the picture box, or through the box's Paint
 * event, and both paths do nothing while no drawing object is set. GetBitmap captures what the box
 * currently shows.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Grille;

namespace AffichageCana.DessinCanalisation
{
	[Serializable]
	public class ucDessinCanalisation : System.Windows.Forms.UserControl
	{
        /// <summary>
        /// Because the picture box is docked with Fill, this size follows the control's client area
        /// rather than a fixed value.
        /// </summary>
        public Size PBTaille
        {
            get
            {
                return this.pbDessin.Size;
            }
        }

        public Color PBBackColor
        {
            get { return this.pbDessin.BackColor; }
            set { this.pbDessin.BackColor = value; }
        }


		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Kept between Dessiner calls; it is replaced at each call and released in Dispose.
		/// </summary>
		private Graphics m_oGraph;
		private CDessinBase m_oClasseDessin;
        private CCanalisation m_oCanalisation;

        private PictureBox pbDessin;

		public ucDessinCanalisation()
		{
			InitializeComponent();
			// Dessiner draws on a Graphics of the picture box, taken anew at each draw so that it
			// follows the box's current size. The Paint handler uses the event's own Graphics.
			m_oGraph = pbDessin.CreateGraphics();
		}

		public void Dessiner()
		{
			if (m_oClasseDessin != null)
			{
				// The previous Graphics is released before a new one is taken, so the control
				// holds only one at a time.
				m_oGraph.Dispose();
				m_oGraph = pbDessin.CreateGraphics();
				m_oClasseDessin.Dessiner(m_oGraph);
			}
		}

		/// <summary>
		/// Renders the picture box into the caller's bitmap over the bitmap's full size and returns
		/// that same bitmap. When bTransparent is set, pixels of the box's background colour become
		/// transparent.
		/// </summary>
		public Bitmap GetBitmap(Bitmap bmp, bool bTransparent)
		{
			pbDessin.DrawToBitmap(bmp, new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height));
			if (bTransparent)
				bmp.MakeTransparent(pbDessin.BackColor);
			return bmp;
		}

		public CDessinBase ClasseDessin
		{
			set{m_oClasseDessin = value;}
			get{return m_oClasseDessin;}
		}

        /// <summary>
        /// Write-only. A non-null pipe selects a drawing class from its ParamPose.TypeDePose, while
        /// null clears the drawing class so that Dessiner and Paint draw nothing.
        /// </summary>
        public CCanalisation ClasseDonnées
        {
            set 
			{
				m_oCanalisation = value;
				if (m_oCanalisation != null)
				{
					DessinTypeDePose(m_oCanalisation.ParamPose.TypeDePose);
				}
				else
				{
					m_oClasseDessin = null;
				}
            }
        }

		/// <summary>
		/// Each of the two handled laying types gets a 100 by 100 drawing with three pens, the
		/// pipe, and the picture box to draw on. Any other value leaves the current drawing class
		/// unchanged.
		/// </summary>
		private void DessinTypeDePose(eTypeDePose eTypeDePose)
		{
			switch(eTypeDePose)
			{
				case AffichageCana.eTypeDePose.tpPoseEnTranchée:
					m_oClasseDessin = new CDessinPoseEnTranchee(new Size(100,100), new Pen(new SolidBrush(Color.Red), 2), new Pen(new SolidBrush(Color.Brown), 1), new Pen(new SolidBrush(Color.Blue), 3), m_oCanalisation);
					(m_oClasseDessin as CDessinPoseEnTranchee).PictureBox = this.pbDessin;
					break;
				case AffichageCana.eTypeDePose.tpPoseEnRemblai:
					m_oClasseDessin = new CDessinPoseEnRemblai(new Size(100,100), new Pen(new SolidBrush(Color.Red), 2), new Pen(new SolidBrush(Color.Green), 1), new Pen(new SolidBrush(Color.Blue), 3), m_oCanalisation);
					(m_oClasseDessin as CDessinPoseEnRemblai).PictureBox = this.pbDessin;
					break;
                default:
                    break;
            }
		}

        /// <summary>
        /// Sets the control's width; the docked picture box, and so the drawing area, resizes with
        /// it.
        /// </summary>
        public int Largeur
        {
            get { return this.Width; }
            set { this.Width = value;}
        }
		
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
				m_oGraph.Dispose();
			}
			base.Dispose( disposing );
		}

		#region Code généré par le Concepteur de composants
		
		private void InitializeComponent()
		{
            this.pbDessin = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pbDessin)).BeginInit();
            this.SuspendLayout();
            // 
            // pbDessin
            // 
            this.pbDessin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbDessin.Location = new System.Drawing.Point(0, 0);
            this.pbDessin.Margin = new System.Windows.Forms.Padding(0);
            this.pbDessin.Name = "pbDessin";
            this.pbDessin.Size = new System.Drawing.Size(100, 100);
            this.pbDessin.TabIndex = 0;
            this.pbDessin.TabStop = false;
            this.pbDessin.Paint += new System.Windows.Forms.PaintEventHandler(this.pbDessin_Paint);
            // 
            // ucDessinCanalisation
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.pbDessin);
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "ucDessinCanalisation";
            this.Size = new System.Drawing.Size(100, 100);
            ((System.ComponentModel.ISupportInitialize)(this.pbDessin)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private void pbDessin_Paint(object sender, PaintEventArgs e)
        {
            if (m_oClasseDessin != null)
                m_oClasseDessin.Dessiner(e.Graphics);
        }
	}
}
