/*
 * Lets the user pick a graph time line in one of three modes: Default (a count typed into the text
 * box plus a unit from the combo box), Custom (a start and end range held by customTimeDiff1) or
 * Live Feed (the span chosen in instantUpdate1). The three radio buttons sit in separate panels,
 * so WinForms does not group them; the click handlers and the TimeLineString setter uncheck the
 * other two by hand and enable only the inputs of the chosen mode. GraphTimeSpan and
 * TimeLineString read the state back according to whichever radio button is checked.
 */
using System;
using System.Windows.Forms;

namespace TalvaVik
{
    public partial class GraphTimeLine : UserControl
    {
        

      
        public GraphTimeLine()
        {
            InitializeComponent();
        }
        /// <summary>
        /// MouseClick fires after AutoCheck has checked the button. Because the buttons are in
        /// different containers, the other two must be unchecked here or several modes could stay
        /// checked at once.
        /// </summary>
        private void rb_Custom_MouseClick(object sender, MouseEventArgs me)
        {
            if (rb_Custom.Checked)
            {
                rb_Default.Checked = false;
                rb_LiveFeed.Checked = false;
                roundedBorderGradientLabel2.Enabled=false;
                textBoxUserControl1.Enabled = false;
                comboBox2.Enabled = false;
                instantUpdate1.Enabled = false;
                customTimeDiff1.Enabled = true;
            }


        }

        /// <summary>
        /// Same pattern as the Custom handler, but only instantUpdate1 is left enabled.
        /// </summary>
        private void rb_LiveFeed_MouseClick(object sender, MouseEventArgs me)
        {
            if (rb_LiveFeed.Checked)
            {
                rb_Default.Checked = false;
                rb_Custom.Checked = false;
                roundedBorderGradientLabel2.Enabled=false;
                textBoxUserControl1.Enabled = false;
                comboBox2.Enabled = false;instantUpdate1.Enabled = true;
                customTimeDiff1.Enabled = false;


            }
        }

        /// <summary>
        /// Re-enables the interval label, text box and combo box, and disables the Custom and Live
        /// Feed inputs.
        /// </summary>
        private void rb_Default_MouseClick(object sender, MouseEventArgs me)
        {
            if (rb_Default.Checked)
            {
                rb_Custom.Checked = false;
                rb_LiveFeed.Checked = false;
                roundedBorderGradientLabel2.Enabled = true;
                textBoxUserControl1.Enabled = true;
                comboBox2.Enabled = true;
                instantUpdate1.Enabled = false;
                customTimeDiff1.Enabled = false;

            }
        }
        /// <summary>
        /// Passes straight through to customTimeDiff1, so the range is kept whichever mode is
        /// checked.
        /// </summary>
        public DateTime StartTime
        {
            get { return customTimeDiff1.StartTime; }
            set { customTimeDiff1.StartTime = value; }
        }
        public DateTime EndTime
        {
            get { return customTimeDiff1.EndTime; }
            set { customTimeDiff1.EndTime = value; }
        }
        /// <summary>
        /// The Custom period is valid only when its start comes before its end.
        /// </summary>
        public new bool Validate()
        {
            // The && short-circuits, so base.Validate runs only when the range is ordered. Equal
            // times fail, and the designer gives both the same initial value. Because this is
            // declared with new, callers holding a base-class reference get only base.Validate.
            return StartTime < EndTime && base.Validate();
        }

        /// <summary>
        /// Custom mode, or no mode checked, yields 0.
        /// </summary>
        public int GraphTimeSpan
        {
            get
            {
                int tempTimeSpan = 0;
                if (rb_Default.Checked)
                {
                    // Text that is not an integer makes Convert.ToInt32 throw a FormatException.
                    tempTimeSpan = Convert.ToInt32(textBoxUserControl1.TextBoxText);
                }
               else if (rb_LiveFeed.Checked)
                {
                    // The designer's initial value here is 5.
                    tempTimeSpan = instantUpdate1.SelectedTimeSpan;
                   
                }
               return tempTimeSpan;

            }
            // Writes only the Default text box, whatever mode is checked; the Live Feed span is
            // not touched.
            set
            {
              
                textBoxUserControl1.TextBoxText = value.ToString();

            }
        
        }
        public string TimeLineString
        {
            get
            {
                // "Days" is returned when no radio button is checked.
                string TimeLine = "Days";

                if (rb_Default.Checked)
                {
                    // Needs a combo selection. With SelectedIndex at -1, Items[-1] throws
                    // ArgumentOutOfRangeException.
                    TimeLine = comboBox2.Items[comboBox2.SelectedIndex].ToString();
                }
                else if (rb_Custom.Checked)
                {
                    TimeLine = "Custom";

                }
                else if (rb_LiveFeed.Checked)
                {
                    TimeLine = "Live Feed";

                }
                return TimeLine;

            }
            // The keys accepted here match the strings the getter returns, so a value read can be
            // written back. Any other string changes nothing, and null throws on key.Equals.
            set
            {
                string key = value;
                if ((key.Equals("Days")) || (key.Equals("Hours")) || (key.Equals("Mins"))|| key.Equals("Weeks"))
                {
                    roundedBorderGradientLabel2.Enabled = true;
                    textBoxUserControl1.Enabled = true;
                    comboBox2.Enabled = true;
                    rb_Default.Checked = true;
                    rb_Custom.Checked = false;
                    rb_LiveFeed.Checked = false;
                    // For example, "Hours" is at index 1 in the combo items, so IndexOf selects
                    // it.
                    comboBox2.SelectedIndex = comboBox2.Items.IndexOf(key);
                    instantUpdate1.Enabled = false;
                    customTimeDiff1.Enabled = false;


                }
                else if (key.Equals("Custom"))
                {
                    customTimeDiff1.Enabled = true;
                    rb_Default.Checked = false;
                    rb_Custom.Checked = true;
                    rb_LiveFeed.Checked = false;
                    instantUpdate1.Enabled = false;
                    roundedBorderGradientLabel2.Enabled = false;
                    textBoxUserControl1.Enabled = false;
                    comboBox2.Enabled = false;
                }
                else if (key.Equals("Live Feed"))
                {
                    instantUpdate1.Enabled = true;
                    rb_Default.Checked = false;
                    rb_Custom.Checked = false;
                    rb_LiveFeed.Checked = true;
                    roundedBorderGradientLabel2.Enabled = false;
                    textBoxUserControl1.Enabled = false;
                    comboBox2.Enabled = false;
                    customTimeDiff1.Enabled = false;


                }

            }

        }

        
        /// <summary>
        /// Hides each child of roundedBorderGradientPanel2 other than con, then shows con, even if
        /// con is not in that panel.
        /// </summary>
        private void showComponentOnly(Control con)
        {
            foreach (Control c in roundedBorderGradientPanel2.Controls)
            {
                if (con.Equals(c))
                {
                }
                else
                {
                    c.Visible = false;
                }
            }
            con.Visible = true;
        }

        private void weeklyControl1_Load(object sender, EventArgs e)
        {

        }

                        

        private void pic_ShrinkClicked(object sender, EventArgs e)
        {
            // With no subscriber the event is null, so this call throws a NullReferenceException.
            shrinkComponent(this);
        }

        private void rb_LiveFeed_CheckedChanged(object sender, EventArgs e)
        {

        }


    }
}
