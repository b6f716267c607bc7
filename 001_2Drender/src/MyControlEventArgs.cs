/*
 * Carries one string of coordinate text from the control to event subscribers, readable and
 * replaceable.
 */
using System;

namespace _2D_render
{
    public class MyControlEventArgs: EventArgs
    {
        private string coord;

        public MyControlEventArgs(string allco)
        {
            this.coord = allco;
        }

        public string val_all_cor
        {
            get { return coord; }
            set { this.coord = value; }
        }
    }
}
