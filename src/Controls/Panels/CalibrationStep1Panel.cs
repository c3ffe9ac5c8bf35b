/*
 * Drives one calibration step screen: a heading, a picture, a question and Help, Yes and No
 * buttons. Heading, Question and Image set the text and picture, and Image also stores the picture
 * so it can be shown again later. When the panel's Enabled changes, the handler applies the same
 * state to the labels and buttons, and on enabling it restores the stored picture and focuses Yes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;
using Telerik.WinControls.UI;
using Telerik.WinControls.Primitives;

namespace JoystickProgrammer.Controls.Panels
{
    public partial class CalibrationStep1Panel : UserControl
    {
        public CalibrationStep1Panel()
        {
            InitializeComponent( );
		}

        #region Public Properties
        [Browsable( true )]
        [Category( "Behavior" )]
        [Description( "Text displayed in the heading (top)" )]
        public string Heading
        {
            get { return _heading.Text; }
            set { _heading.Text = value; }
        }

        [Browsable( true )]
        [Category( "Behavior" )]
        [Description( "The image to display" )]
        public System.Drawing.Image Image
        {
            // Also kept in _colorImage so the EnabledChanged handler can put the picture back.
            set { _image.Image = _colorImage = value; }
        }

        [Browsable( true )]
        [Category( "Behavior" )]
        [Description( "Text used as the question (bottom)" )]
        public string Question
        {
            get { return _question.Text; }
            set { _question.Text = value; }
		}
		#endregion

		/// <summary>
		/// Besides disabling, collapses the button's fill primitive, reached as the first child of
		/// its first element, so a disabled button shows no background fill.
		/// </summary>
		private static void ChangeButtonState(RadControl button, bool state)
		{
			button.TabStop = state;

			button.Enabled = state;

			((FillPrimitive)button.GetChildAt(0).GetChildAt(0)).Visibility = state ? ElementVisibility.Visible : ElementVisibility.Collapsed;
		}

		private void CalibrationStep1Panel_EnabledChanged(object sender, EventArgs e)
        {
            bool newState = Enabled;

            _heading.Enabled = newState;
            _question.Enabled = newState;

			ChangeButtonState(buttonHelp, newState);
			ChangeButtonState(buttonYes, newState);
			ChangeButtonState(buttonNo, newState);

            // Only on enabling: restores the picture last given to Image and moves focus to Yes.
            if ( Enabled ) {
                _image.Image = _colorImage;
                this.ActiveControl = buttonYes;
            }
        }
    }
}
