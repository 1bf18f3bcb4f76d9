/*
 * A text box for a day/month/year date that stores nothing but its text: Value parses that text as
 * a French-culture date and returns null when it isn't a valid date. Setting Value rewrites the
 * text, and a box still empty when its window is created is filled with today.
 */
using System;
using System.Globalization;

namespace ObdaVel.Infrastructure.Module.Controls
{
    public class MaskedDateTime:System.Windows.Forms.MaskedTextBox
    {
        public MaskedDateTime()
            : base()
        {
            this.Mask = "00/00/0000";
            this.PromptChar = '_';
            // Overwrite mode lets the user type over the prompt characters without shifting the
            // digits behind the cursor.
            this.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.Value = null;
        }
        
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            if (!Value.HasValue)
            {
                // This runs after the constructor has cleared the text, so an unbound box starts
                // on today.
                Value = DateTime.Now;           
            }
        }

        protected override void OnGotFocus(EventArgs e)
        {
 	        base.OnGotFocus(e);
            this.SelectionStart = 0;
            // Selects the first two characters, the day part, so typing on entry replaces the day.
            this.SelectionLength = 2;              
        }

        
        protected override void OnLostFocus(EventArgs e)
        {
 	        base.OnLostFocus(e);
            this.SelectionLength = 0;;
        }

        public DateTime? Value
        {
            get
            {
                DateTime temp;

                // The French culture reads the day before the month, so "05/03/…" means the fifth
                // day of the third month.
                if (DateTime.TryParse(Text,new CultureInfo("fr-FR"),DateTimeStyles.None, out temp))
                {
                    var timeNow = DateTime.Now;
                    // Only the date comes from the text; the time of day is taken from the clock
                    // at the moment of reading, so two reads can differ.
                    return new DateTime(temp.Year,temp.Month,temp.Day,timeNow.Hour,timeNow.Minute,timeNow.Second,timeNow.Millisecond);
                }
                else
                    return null;
            }
            set
            {
                if (value.HasValue)
                {
                    Text = value.Value.ToString("dd/MM/yyyy");
                }
                else
                    this.Text = string.Empty;
            }
        }
    }
}
