/*
 * Shows PlaceControl alone in a window sized to fit it and runs the message loop until that window
 * closes.
 */
using System;
using System.Windows.Forms;

namespace PlaceManagement
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            PlaceControl placeControl = new PlaceControl();
            Form form = new Form();
            form.Text = "Place Management";
            form.ClientSize = placeControl.Size;
            form.Controls.Add(placeControl);
            Application.Run(form);
        }
    }
}
