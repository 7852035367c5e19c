/*
 * Declares private delegate types nested in the mainDialog form, each naming a void method
 * signature by its parameter list.
 */
using System;
using System.IO.Ports;
using System.Timers;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace FensaTro {
    public partial class mainDialog : Form {
        private delegate void appendText(string str);

        private delegate void justProxy();

        private delegate void setBtn(bool s);

        private delegate void updateUVal(UInt32 val);

        private delegate void updateVal(int val);

        /// <summary>
        /// Takes eight separate int arguments rather than an array, so every target method must
        /// accept exactly eight values.
        /// </summary>
        private delegate void updateVal2(int s1, int s2, int s3, int s4,
                                         int s5, int s6, int s7, int s8);
    }
}
