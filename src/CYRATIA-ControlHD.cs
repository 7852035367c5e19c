/*
 * Provides a fixed-capacity FIFO of Camera.QueryMode values, a spot-selection dialog, the
 * application entry point, and tables that turn numeric indices into display strings. In
 * SpotAEDialog, a mouse press is hit-tested against a 16×16 grid of Cell objects, and activateSpot
 * records the chosen column and row in aePos and shows them in the label. The "Set Spot" button
 * then passes aePos to the Camera supplied through setCamera. The text classes fill their arrays
 * once in their constructors, and callers index into those arrays directly or through a getter.
 * CameraDesc is a block of feature flags plus iris and brightness tables, which the setOpt methods
 * refill for each lens variant.
 */
using System;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;

namespace FensaTro
{
    /// <summary>
    /// Array-backed queue: add appends at index numItems and consume removes the front by shifting
    /// the rest down, so index 0 is always the oldest entry.
    /// </summary>
    class QueryQueue {
        /// <summary>
        /// Capacity of 34 entries; add refuses more once numItems reaches it.
        /// </summary>
        private const int maxItems = 0x22;

        private Camera.QueryMode[] queries;
        /// <summary>
        /// Count of valid entries, which sit in queries[0..numItems-1]. It is public, so outside
        /// code can read it and also change it directly.
        /// </summary>
        public int numItems;

        public QueryQueue() {
            queries = new Camera.QueryMode[maxItems];
            numItems = 0;
        }

        ~QueryQueue() {
        }

        /// <summary>
        /// Returns 0 when s is stored and -1 when the queue already holds maxItems entries. In the
        /// full case the queue is left unchanged and s is dropped.
        /// </summary>
        public int add(Camera.QueryMode s) {
            if (!(maxItems > numItems)) {
                return -1;
            } else {
                queries[numItems++] = s;
                return 0;
            }
        }

        /// <summary>
        /// Removes the front entry by copying each later entry one slot down. For example, [A,B,C]
        /// becomes numItems 2 and [B,C]. On an empty queue it does nothing, so calling consume
        /// after top returned Q_NONE is harmless.
        /// </summary>
        public void consume() {
            if (0 < numItems) {
                numItems--;
                for (int i = 0; i < numItems; i++) {
                    queries[i] = queries[i + 1];
                }
            }
        }

        /// <summary>
        /// Peeks without removing anything. Q_NONE doubles as the empty marker, so a Q_NONE that
        /// was actually queued looks the same as an empty queue.
        /// </summary>
        public Camera.QueryMode top() {
            if (!(numItems > 0)) {
                return Camera.QueryMode.Q_NONE;
            } else {
                return queries[0];
            }
        }

        /// <summary>
        /// Resets only the count; the old array slots stay filled but are ignored, because every
        /// read is bounded by numItems.
        /// </summary>
        public void clear() {
            numItems = 0;
        }
    }

    public partial class SpotAEDialog : Form
    {
        /// <summary>
        /// Delegate types that let setSpotEnable and updateSpotLabel re-invoke themselves on the
        /// form's UI thread through Control.Invoke.
        /// </summary>
        private delegate void updateEnable(bool s);
        private delegate void updateSpot(int sx, int sy);

        /// <summary>
        /// One square of the spot grid. It keeps its own top-left corner and an on/off state, while
        /// the square size is shared by every cell.
        /// </summary>
        class Cell {
            /// <summary>
            /// Static, so setSize changes the size of every Cell, including ones already created.
            /// </summary>
            private static int sw = 10;
            private static int sh = 10;
            
            private bool activated;
            private int ox;
            private int oy;
    
            public Cell() {
                activated = false;
                ox = 0;
                oy = 0;
            }

            ~Cell() {
            }

            public static void setSize(int ssw, int ssh) {
                sw = ssw;
                sh = ssh;
            }

            /// <summary>
            /// An active cell is filled and an inactive one is outlined. GDI+ DrawRectangle covers
            /// width+1 pixels while FillRectangle covers exactly width, so the +1 makes a filled
            /// cell cover the same area as its outline.
            /// </summary>
            public void draw(Graphics g) {
                if (activated) {
                    g.FillRectangle(Brushes.Black,ox,oy,sw + 1,sh + 1);
                } else {
                    g.DrawRectangle(Pens.Black,ox,oy,sw,sh);
                }
            }

            public void setPos(int sox,int soy) {
                ox = sox;
                oy = soy;
            }

            public void activate(bool s) {
                activated = s;
            }

            /// <summary>
            /// Bounds are inclusive on both sides, so neighbouring cells share their border line.
            /// With sw = 20, cell 0 spans x 30..50 and cell 1 spans x 50..70. A press at x = 50
            /// matches both, and the first one found by the caller's scan wins.
            /// </summary>
            public bool isInner(int dx,int dy) {
                if (ox <= dx && ox + sw >= dx) {
                    if (oy <= dy && oy + sh >= dy) {
                        return true;
                    }
                }
                return false;
            }
        }

        private Button setBtn;
        private Button closrBtn;
        private CheckBox soptOnBtn;
        private Label spotLabel;
        
        /// <summary>
        /// Indexed [column, row]: the first index moves along x and the second along y. The same
        /// order is used by aePos and by activateSpot.
        /// </summary>
        private Cell[,] cells;
        
        private Camera camera;
        /// <summary>
        /// The selected spot: aePos[0] holds the column and aePos[1] holds the row, each 0..15. It
        /// is what setBtn_Click sends to the camera.
        /// </summary>
        private int[] aePos;

        /// <summary>
        /// Builds the grid after InitializeComponent has created the controls. This order matters
        /// because activateSpot writes to spotLabel.
        /// </summary>
        public SpotAEDialog()
        {
            InitializeComponent();
            camera = null;
            /* setup cell */
            aePos = new int[2];
            // The size must be set before the cells are positioned, because the positions below
            // are computed from the same sw and sh.
            int sw = 20,sh = 20;
            Cell.setSize(sw,sh);
            cells = new Cell[16,16];
            for (int i = 0; i < 16; i++) {
                for (int j = 0; j < 16; j++) {
                    cells[i,j] = new Cell();
                    // Cells sit at a 30-pixel margin with a 20-pixel pitch. Cell (15,15) therefore
                    // starts at 330 and ends at 350, which keeps the grid left of the controls
                    // placed at x = 363.
                    cells[i,j].setPos(30 + sw * i,30 + sh * j);
                }
            }
            // Starts with cell (8,8) selected. No Invalidate is needed here because the form has
            // not been painted yet.
            activateSpot(8,8);
        }

        /// <summary>
        /// Must be called before the user presses "Set Spot" or toggles the check box, since both
        /// handlers call camera without checking it.
        /// </summary>
        public void setCamera(Camera s) {
            camera = s;
        }

        /// <summary>
        /// Can be called from any thread; off the UI thread it re-enters itself through Invoke,
        /// which blocks until the UI thread runs it. Setting Checked from code does not raise the
        /// Click event, so this does not call camera.spotAE back.
        /// </summary>
        public void setSpotEnable(bool s) {
            if (this.InvokeRequired) {
                this.Invoke(new updateEnable(setSpotEnable),new object[] { s });
            } else {
                soptOnBtn.Checked = s;
            }
        }

        /// <summary>
        /// ix and iy must each be 0..15 or the array index throws. The method does not repaint the
        /// form, so callers outside MouseDown must call Invalidate themselves for the grid to
        /// update.
        /// </summary>
        public void activateSpot(int ix,int iy) {
            // Clearing every cell first keeps exactly one cell active.
            foreach (Cell it in cells) { it.activate(false); }
            aePos[0] = ix;
            aePos[1] = iy;
            cells[ix,iy].activate(true);
            updateSpotLabel(ix,iy);
        }

        /// <summary>
        /// Redraws all 256 cells on each paint. Cell state is held only in the Cell objects, so
        /// this is the only place it becomes visible.
        /// </summary>
        private void SpotAEDialog_Paint(object sender,PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            foreach (Cell it in cells) { it.draw(g); }
        }

        /// <summary>
        /// Shows the column and row in hexadecimal. For example, (10,3) is displayed as "[ A , 3
        /// ]". Like setSpotEnable, it marshals to the UI thread when called from elsewhere.
        /// </summary>
        public void updateSpotLabel(int sx,int sy) {
            if (this.InvokeRequired) {
                this.Invoke(new updateSpot(updateSpotLabel), new object[] { sx, sy });
            } else {
                spotLabel.Text = "[ " + sx.ToString("X") + " , " + sy.ToString("X") + " ]";
            }
        }

        /// <summary>
        /// Scans columns then rows and selects the first cell whose inclusive bounds contain the
        /// press. A press outside the grid matches nothing and changes no state.
        /// </summary>
        private void SpotAEDialog_MouseDown(object sender,MouseEventArgs e)
        {
            try {
                for (int i = 0; i < 16; i++) {
                    for (int j = 0; j < 16; j++) {
                        if (cells[i,j].isInner(e.X,e.Y)) {
                            activateSpot(i,j);
                            // The exception is used only to leave both loops at the first match.
                            // The empty catch absorbs it so that execution continues to
                            // Invalidate.
                            throw new NullReferenceException();
                        }
                    }
                }
            } catch (NullReferenceException) {
            }
            // Runs whether or not a cell was hit, so the form repaints after every press.
            Invalidate();
        }

        /// <summary>
        /// Hides the form instead of closing it, so the grid, the selected spot and the camera
        /// reference stay in place for the next Show. The form has its ControlBox turned off, so
        /// this button is the dialog's own way to dismiss it.
        /// </summary>
        private void closrBtn_Click(object sender,EventArgs e)
        {
            Hide();
        }

        /// <summary>
        /// Sends only the last selected column and row; clicking a cell alone does not reach the
        /// camera.
        /// </summary>
        private void setBtn_Click(object sender,EventArgs e)
        {
            camera.AESpot(aePos[0],aePos[1]);
        }

        /// <summary>
        /// CheckBox toggles Checked before it raises Click, so the handler reads the new state and
        /// passes it straight to camera.spotAE.
        /// </summary>
        private void soptOnBtn_Click(object sender,EventArgs e)
        {
            if (((CheckBox)sender).Checked) {
                camera.spotAE(true);
            } else {
                camera.spotAE(false);
            }
        }
    }

    /// <summary>
    /// Entry point that runs mainDialog as the main form of the message loop.
    /// </summary>
    static class Program {
        /// <summary>
        /// Windows Forms needs a single-threaded apartment on the UI thread for COM-based features
        /// such as the clipboard and common dialogs.
        /// </summary>
        [STAThread]
        static void Main() {
            // Both settings must be applied before any window is created;
            // SetCompatibleTextRenderingDefault throws if a window already exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new mainDialog());
        }
    }

    /// <summary>
    /// Fifteen exposure-compensation labels. Index 7 is zero, and each index away from 7 is one
    /// step of 1.5 dB; for example, index 0xA gives "3/4.5dB" and index 0x0 gives "-7/-10.5dB".
    /// </summary>
    public class ExpCompTexts {
        private string[] comps;
        
        public ExpCompTexts() {
            setupComps();
        }
        
        ~ExpCompTexts() {
        }
        
        private void setupComps() {
            comps = new string[15];
            comps[(int)0x0] = "-7/-10.5dB";
            comps[(int)0x1] = "-6/-9dB";
            comps[(int)0x2] = "-5/-7.5dB";
            comps[(int)0x3] = "-4/-6dB";
            comps[(int)0x4] = "-3/-4.5dB";
            comps[(int)0x5] = "-2/-3dB";
            comps[(int)0x6] = "-1/-1.5dB";
            comps[(int)0x7] = "0/0dB";
            comps[(int)0x8] = "1/1.5dB";
            comps[(int)0x9] = "2/3dB";
            comps[(int)0xA] = "3/4.5dB";
            comps[(int)0xB] = "4/6dB";
            comps[(int)0xC] = "5/7.5dB";
            comps[(int)0xD] = "6/9dB";
            comps[(int)0xE] = "7/10.5dB";
        }
        
        /// <summary>
        /// Returns "" above 0xE. A negative s still reaches the array index, so callers must pass 0
        /// or more.
        /// </summary>
        public string getComps(int s) {
            if (s <= 0xE) {
                return comps[s];
            } else {
                return "";
            }
        }
    }

    /// <summary>
    /// Two parallel 22-entry label tables, chosen by the pal flag passed to getShutterString.
    /// </summary>
    public class ShutterTexts {
        private string[] ntscSpeeds;
        private string[] palSpeeds;
        
        public ShutterTexts() {
            setupTexts();
        }
        
        ~ShutterTexts() {
        }
        
        private void setupTexts() {
            ntscSpeeds = new string[22];
            palSpeeds = new string[22];
            ntscSpeeds[(int)0x0] = "1/1";
            ntscSpeeds[(int)0x1] = "1/2";
            ntscSpeeds[(int)0x2] = "1/4";
            ntscSpeeds[(int)0x3] = "1/8";
            ntscSpeeds[(int)0x4] = "1/15";
            ntscSpeeds[(int)0x5] = "1/30";
            ntscSpeeds[(int)0x6] = "1/60";
            ntscSpeeds[(int)0x7] = "1/90";
            ntscSpeeds[(int)0x8] = "1/100";
            ntscSpeeds[(int)0x9] = "1/125";
            ntscSpeeds[(int)0xA] = "1/180";
            ntscSpeeds[(int)0xB] = "1/250";
            ntscSpeeds[(int)0xC] = "1/350";
            ntscSpeeds[(int)0xD] = "1/500";
            ntscSpeeds[(int)0xE] = "1/725";
            ntscSpeeds[(int)0xF] = "1/1000";
            ntscSpeeds[(int)0x10] = "1/1500";
            ntscSpeeds[(int)0x11] = "1/2000";
            ntscSpeeds[(int)0x12] = "1/3000";
            ntscSpeeds[(int)0x13] = "1/4000";
            ntscSpeeds[(int)0x14] = "1/6000";
            ntscSpeeds[(int)0x15] = "1/10000";
            palSpeeds[(int)0x0] = "1/1";
            palSpeeds[(int)0x1] = "1/2";
            palSpeeds[(int)0x2] = "1/3";
            palSpeeds[(int)0x3] = "1/6";
            palSpeeds[(int)0x4] = "1/12";
            palSpeeds[(int)0x5] = "1/25";
            palSpeeds[(int)0x6] = "1/50";
            palSpeeds[(int)0x7] = "1/75";
            palSpeeds[(int)0x8] = "1/100";
            palSpeeds[(int)0x9] = "1/120";
            palSpeeds[(int)0xA] = "1/150";
            palSpeeds[(int)0xB] = "1/215";
            palSpeeds[(int)0xC] = "1/300";
            palSpeeds[(int)0xD] = "1/425";
            palSpeeds[(int)0xE] = "1/600";
            palSpeeds[(int)0xF] = "1/1000";
            palSpeeds[(int)0x10] = "1/1250";
            palSpeeds[(int)0x11] = "1/1750";
            palSpeeds[(int)0x12] = "1/2500";
            palSpeeds[(int)0x13] = "1/3500";
            palSpeeds[(int)0x14] = "1/6000";
            palSpeeds[(int)0x15] = "1/10000";
        }
        
        /// <summary>
        /// Only pal == 1 selects the PAL table, and any other value falls back to NTSC. idx must be
        /// 0..21, since both arrays hold 22 entries and no bounds check is done.
        /// </summary>
        public string getShutterString(int pal, int idx) {
            if (1 == pal) {
                return palSpeeds[idx];
            } else {
                return ntscSpeeds[idx];
            }
        }
    }
    
    /// <summary>
    /// Sixteen gain labels read directly through the public array. Index 0 is -3 dB, and index n
    /// from 1 upward is 2·(n−1) dB; for example, 0xF gives 28 dB.
    /// </summary>
    public class GainTexts {
        public string[] gains;
    
        public GainTexts() {
            setupGains();
        }
        
        ~GainTexts() {
        }
        
        private void setupGains() {
            gains = new string[16];
            gains[(int)0x0] = "-3dB";
            gains[(int)0x1] = "0dB";
            gains[(int)0x2] = "2dB";
            gains[(int)0x3] = "4dB";
            gains[(int)0x4] = "6dB";
            gains[(int)0x5] = "8dB";
            gains[(int)0x6] = "10dB";
            gains[(int)0x7] = "12dB";
            gains[(int)0x8] = "14dB";
            gains[(int)0x9] = "16dB";
            gains[(int)0xA] = "18dB";
            gains[(int)0xB] = "20dB";
            gains[(int)0xC] = "22dB";
            gains[(int)0xD] = "24dB";
            gains[(int)0xE] = "26dB";
            gains[(int)0xF] = "28dB";
        }
    }
    
    /// <summary>
    /// Lookup table from a numeric index to a model name, read directly through the public array.
    /// </summary>
    public class ModelTexts {
        public string[] modelName;
    
        public ModelTexts() {
            setupModelNames();
        }
        
        ~ModelTexts() {
        }
        
        private void setupModelNames() {
            // The 128 slots are filled only from 0x1B to 0x51; every other slot stays null, so
            // callers get null for any index outside that range.
            modelName = new string[128];
            modelName[(int)0x1B] = "CYRATIA-IX11A";
            modelName[(int)0x1C] = "CYRATIA-IX11AP";
            modelName[(int)0x1D] = "CYRATIA-EX980";
            modelName[(int)0x1E] = "CYRATIA-EX980P";
            modelName[(int)0x1F] = "CYRATIA-EX980S";
            modelName[(int)0x20] = "CYRATIA-EX980SP";
            modelName[(int)0x21] = "CYRATIA-EX480C";
            modelName[(int)0x22] = "CYRATIA-EX480CP";
            modelName[(int)0x23] = "CYRATIA-EX48C";
            modelName[(int)0x24] = "CYRATIA-EX48CP";
            modelName[(int)0x25] = "CYRATIA-EX45C";
            modelName[(int)0x26] = "CYRATIA-EX45CP";
            modelName[(int)0x27] = "CYRATIA-EX45MC";
            modelName[(int)0x28] = "CYRATIA-EX45MCC";
            modelName[(int)0x29] = "CYRATIA-IX47C";
            modelName[(int)0x2A] = "CYRATIA-IX47CP";
            modelName[(int)0x2B] = "CYRATIA-IX45C";
            modelName[(int)0x2C] = "CYRATIA-IX45CP";
            modelName[(int)0x2D] = "CYRATIA-PV480";
            modelName[(int)0x2E] = "CYRATIA-PV10";
            modelName[(int)0x2F] = "CYRATIA-EX1000";
            modelName[(int)0x30] = "CYRATIA-EX1000P";
            modelName[(int)0x31] = "CYRATIA-EX1010";
            modelName[(int)0x32] = "CYRATIA-EX1010P";
            modelName[(int)0x33] = "CYRATIA-EX990D";
            modelName[(int)0x34] = "CYRATIA-EX990DP";
            modelName[(int)0x35] = "CYRATIA-EX490D";
            modelName[(int)0x36] = "CYRATIA-EX490DP";
            modelName[(int)0x37] = "CYRATIA-EX11D";
            modelName[(int)0x38] = "CYRATIA-EX11DP";
            modelName[(int)0x39] = "CYRATIA-EX20D";
            modelName[(int)0x3A] = "CYRATIA-EX20DP";
            modelName[(int)0x3B] = "CYRATIA-EX1020";
            modelName[(int)0x3C] = "CYRATIA-EX1020P";
            modelName[(int)0x3D] = "CYRATIA-EX995E";
            modelName[(int)0x3E] = "CYRATIA-EX995EP";
            modelName[(int)0x3F] = "CYRATIA-EX985E";
            modelName[(int)0x40] = "CYRATIA-EX985EP";
            modelName[(int)0x41] = "CYRATIA-EX490E";
            modelName[(int)0x42] = "CYRATIA-EX490EP";
            modelName[(int)0x43] = "CYRATIA-EX48E";
            modelName[(int)0x44] = "CYRATIA-EX48EP";
            modelName[(int)0x45] = "CYRATIA-EX12E";
            modelName[(int)0x46] = "CYRATIA-EX12EP";
            modelName[(int)0x47] = "CYRATIA-EH4300";
            modelName[(int)0x48] = "CYRATIA-EH3400";
            modelName[(int)0x49] = "CYRATIA-EH3300";
            modelName[(int)0x4A] = "CYRATIA-EH6300";
            modelName[(int)0x4B] = "CYRATIA-EX15E";
            modelName[(int)0x4C] = "CYRATIA-EX15EP";
            modelName[(int)0x4D] = "CYRATIA-SE600";
            modelName[(int)0x4E] = "CYRATIA-EH3150";
            modelName[(int)0x4F] = "CYRATIA-EH3410";
            modelName[(int)0x50] = "CYRATIA-EH3310";
            modelName[(int)0x51] = "CYRATIA-EH6500";
        }
    }
    
    /// <summary>
    /// Per-camera description: a name, a video format string, feature flags and iris and brightness
    /// label tables. The constructor sets 8 of the 28 flags to true and the other 20 to false.
    /// </summary>
    public class CameraDesc {
        public string name;
        public string format;
        public bool SetTimeDate;
        public bool DateDisplay;
        public bool TimeDisplay;
        public bool PictureFlip;
        public bool MotionDetector;
        public bool FrameMemorySave;
        public bool RegisterSet;
        public bool SlowAE;
        public bool VPhase;
        public bool VphaseDver;
        public bool phaseRevBtn;
        public bool stabilizer;
        public bool autoICRLevel;
        public bool ICR_Func;
        public bool txtICRThreshold;
        public bool comICR_Threshold;
        public bool PrivacyZone;
        public bool sphericalMozic1;
        public bool sphericalMozic2;
        public bool PrivacyAv;
        public bool Spherical;
        public bool digitalZoom;
        public bool expComp;
        public bool WB;
        public bool Int_Ext;
        public bool groupBox1;
        public bool WideD;
        public bool Highreso;

        /// <summary>
        /// irisNum and brightNum always equal the lengths of irisTexts and brightTexts (18 and 32)
        /// after any setOpt call.
        /// </summary>
        public int irisNum;
        public string[] irisTexts;
        public int brightNum;
        public string[] brightTexts;
        
        /// <summary>
        /// The arrays must be allocated before setOpt25X runs, because it writes into them; a new
        /// description therefore starts with the 25X tables filled.
        /// </summary>
        public CameraDesc() {
            name = "not defined";
            format = "NTSC";
            irisNum = 0;
            brightNum = 0;
            irisTexts = new string[18];
            brightTexts = new string[32];
            setOpt25X();
            PictureFlip = false;
            MotionDetector = false;
            FrameMemorySave = false;
            RegisterSet = false;
            SlowAE = false;
            WB = true;
            Int_Ext = true;
            VPhase = false;
            stabilizer = false;
            autoICRLevel = false;
            ICR_Func = true;
            txtICRThreshold = false;
            comICR_Threshold = false;
            digitalZoom = true;
            expComp = true;
            SetTimeDate = false;
            DateDisplay = false;
            TimeDisplay = false;
            PrivacyZone = false;
            PrivacyAv = false;
            Spherical = false;
            sphericalMozic1 = false;
            sphericalMozic2 = false;
            WideD = false;
            Highreso = false;
            groupBox1 = true;
            phaseRevBtn = true;
            VphaseDver = true;
        }
        
        ~CameraDesc() {
        }
        
        /// <summary>
        /// Each setOpt method overwrites all 18 iris and 32 brightness entries, so calling one
        /// fully replaces the tables set by another. Brightness entries 0–17 repeat the iris list
        /// with 0 dB.
        /// </summary>
        public void setOpt3X () {
            irisNum = 18;
            brightNum = 32;
            irisTexts[0] = "Close";
            irisTexts[1] = "F19";
            irisTexts[2] = "F16";
            irisTexts[3] = "F14";
            irisTexts[4] = "F11";
            irisTexts[5] = "F9.6";
            irisTexts[6] = "F8.0";
            irisTexts[7] = "F6.8";
            irisTexts[8] = "F5.6";
            irisTexts[9] = "F4.8";
            irisTexts[10] = "F4.0";
            irisTexts[11] = "F3.4";
            irisTexts[12] = "F2.8";
            irisTexts[13] = "F2.4";
            irisTexts[14] = "F2.0";
            irisTexts[15] = "F1.6";
            irisTexts[16] = "F1.4";
            irisTexts[17] = "F1.2";
            /* bright */
            brightTexts[0] = "CLOSE/0dB";
            brightTexts[1] = "F19/0dB";
            brightTexts[2] = "F16/0dB";
            brightTexts[3] = "F14/0dB";
            brightTexts[4] = "F11/0dB";
            brightTexts[5] = "F9.6/0dB";
            brightTexts[6] = "F8.0/0dB";
            brightTexts[7] = "F6.8/0dB";
            brightTexts[8] = "F5.6/0dB";
            brightTexts[9] = "F4.8/0dB";
            brightTexts[10] = "F4.0/0dB";
            brightTexts[11] = "F3.4/0dB";
            brightTexts[12] = "F2.8/0dB";
            brightTexts[13] = "F2.4/0dB";
            brightTexts[14] = "F2.0/0dB";
            brightTexts[15] = "F1.6/0dB";
            brightTexts[16] = "F1.4/0dB";
            brightTexts[17] = "F1.2/0dB";
            // From index 18 on, the aperture stays at the widest value and gain rises 2 dB per
            // index. Index 20 gives (20−17)·2 = 6 dB, which is "F1.2/6dB" here.
            brightTexts[18] = "F1.2/2dB";
            brightTexts[19] = "F1.2/4dB";
            brightTexts[20] = "F1.2/6dB";
            brightTexts[21] = "F1.2/8dB";
            brightTexts[22] = "F1.2/10dB";
            brightTexts[23] = "F1.2/12dB";
            brightTexts[24] = "F1.2/14dB";
            brightTexts[25] = "F1.2/16dB";
            brightTexts[26] = "F1.2/18dB";
            brightTexts[27] = "F1.2/20dB";
            brightTexts[28] = "F1.2/22dB";
            brightTexts[29] = "F1.2/24dB";
            brightTexts[30] = "F1.2/26dB";
            brightTexts[31] = "F1.2/28dB";
        }
        
        /// <summary>
        /// Same layout as setOpt3X, with its own aperture list; the widest value, F1.8, is carried
        /// into brightness entries 18–31.
        /// </summary>
        public void setOpt10X () {
            irisNum = 18;
            brightNum = 32;     
            irisTexts[0] = "Close";
            irisTexts[1] = "F28";
            irisTexts[2] = "F22";
            irisTexts[3] = "F19";
            irisTexts[4] = "F16";
            irisTexts[5] = "F14";
            irisTexts[6] = "F11";
            irisTexts[7] = "F9.6";
            irisTexts[8] = "F8";
            irisTexts[9] = "F6.8";
            irisTexts[10] = "F5.6";
            irisTexts[11] = "F4.8";
            irisTexts[12] = "F4";
            irisTexts[13] = "F3.4";
            irisTexts[14] = "F2.8";
            irisTexts[15] = "F2.4";
            irisTexts[16] = "F2";
            irisTexts[17] = "F1.8";
            /* bright */
            brightTexts[0] = "CLOSE/0dB";
            brightTexts[1] = "F28/0dB";
            brightTexts[2] = "F22/0dB";
            brightTexts[3] = "F19/0dB";
            brightTexts[4] = "F16/0dB";
            brightTexts[5] = "F14/0dB";
            brightTexts[6] = "F11/0dB";
            brightTexts[7] = "F9.6/0dB";
            brightTexts[8] = "F8/0dB";
            brightTexts[9] = "F6.8/0dB";
            brightTexts[10] = "F5.6/0dB";
            brightTexts[11] = "F4.8/0dB";
            brightTexts[12] = "F4/0dB";
            brightTexts[13] = "F3.4/0dB";
            brightTexts[14] = "F2.8/0dB";
            brightTexts[15] = "F2.4/0dB";
            brightTexts[16] = "F2/0dB";
            brightTexts[17] = "F1.8/0dB";
            brightTexts[18] = "F1.8/2dB";
            brightTexts[19] = "F1.8/4dB";
            brightTexts[20] = "F1.8/6dB";
            brightTexts[21] = "F1.8/8dB";
            brightTexts[22] = "F1.8/10dB";
            brightTexts[23] = "F1.8/12dB";
            brightTexts[24] = "F1.8/14dB";
            brightTexts[25] = "F1.8/16dB";
            brightTexts[26] = "F1.8/18dB";
            brightTexts[27] = "F1.8/20dB";
            brightTexts[28] = "F1.8/22dB";
            brightTexts[29] = "F1.8/24dB";
            brightTexts[30] = "F1.8/26dB";
            brightTexts[31] = "F1.8/28dB";
        }
        
        /// <summary>
        /// Same layout as setOpt3X, with its own aperture list; the widest value, F1.4, is carried
        /// into brightness entries 18–31.
        /// </summary>
        public void setOpt18X () {
            irisNum = 18;
            brightNum = 32;
            irisTexts[0] = "Close";
            irisTexts[1] = "F22";
            irisTexts[2] = "F19";
            irisTexts[3] = "F16";
            irisTexts[4] = "F14";
            irisTexts[5] = "F11";
            irisTexts[6] = "F9.6";
            irisTexts[7] = "F8.0";
            irisTexts[8] = "F6.8";
            irisTexts[9] = "F5.6";
            irisTexts[10] = "F4.8";
            irisTexts[11] = "F4.0";
            irisTexts[12] = "F3.4";
            irisTexts[13] = "F2.8";
            irisTexts[14] = "F2.4";
            irisTexts[15] = "F2.0";
            irisTexts[16] = "F1.6";
            irisTexts[17] = "F1.4";
            /* bright */
            brightTexts[0] = "CLOSE/0dB";
            brightTexts[1] = "F22/0dB";
            brightTexts[2] = "F19/0dB";
            brightTexts[3] = "F16/0dB";
            brightTexts[4] = "F14/0dB";
            brightTexts[5] = "F11/0dB";
            brightTexts[6] = "F9.6/0dB";
            brightTexts[7] = "F8.0/0dB";
            brightTexts[8] = "F6.8/0dB";
            brightTexts[9] = "F5.6/0dB";
            brightTexts[10] = "F4.8/0dB";
            brightTexts[11] = "F4.0/0dB";
            brightTexts[12] = "F3.4/0dB";
            brightTexts[13] = "F2.8/0dB";
            brightTexts[14] = "F2.4/0dB";
            brightTexts[15] = "F2.0/0dB";
            brightTexts[16] = "F1.6/0dB";
            brightTexts[17] = "F1.4/0dB";
            brightTexts[18] = "F1.4/2dB";
            brightTexts[19] = "F1.4/4dB";
            brightTexts[20] = "F1.4/6dB";
            brightTexts[21] = "F1.4/8dB";
            brightTexts[22] = "F1.4/10dB";
            brightTexts[23] = "F1.4/12dB";
            brightTexts[24] = "F1.4/14dB";
            brightTexts[25] = "F1.4/16dB";
            brightTexts[26] = "F1.4/18dB";
            brightTexts[27] = "F1.4/20dB";
            brightTexts[28] = "F1.4/22dB";
            brightTexts[29] = "F1.4/24dB";
            brightTexts[30] = "F1.4/26dB";
            brightTexts[31] = "F1.4/28dB";
        }
        
        /// <summary>
        /// The default set applied by the constructor; its widest aperture, F1.6, is carried into
        /// brightness entries 18–31.
        /// </summary>
        public void setOpt25X () {
            irisNum = 18;
            brightNum = 32;
            irisTexts[0] = "Close";
            irisTexts[1] = "F28";
            irisTexts[2] = "F22";
            irisTexts[3] = "F19";
            irisTexts[4] = "F16";
            irisTexts[5] = "F14";
            irisTexts[6] = "F11";
            irisTexts[7] = "F9.6";
            irisTexts[8] = "F8.0";
            irisTexts[9] = "F6.8";
            irisTexts[10] = "F5.6";
            irisTexts[11] = "F4.8";
            irisTexts[12] = "F4.0";
            irisTexts[13] = "F3.4";
            irisTexts[14] = "F2.8";
            irisTexts[15] = "F2.4";
            irisTexts[16] = "F2.0";
            irisTexts[17] = "F1.6";
            /* bright */
            brightTexts[0] = "CLOSE/0dB";
            brightTexts[1] = "F28/0dB";
            brightTexts[2] = "F22/0dB";
            brightTexts[3] = "F19/0dB";
            brightTexts[4] = "F16/0dB";
            brightTexts[5] = "F14/0dB";
            brightTexts[6] = "F11/0dB";
            brightTexts[7] = "F9.6/0dB";
            brightTexts[8] = "F8.0/0dB";
            brightTexts[9] = "F6.8/0dB";
            brightTexts[10] = "F5.6/0dB";
            brightTexts[11] = "F4.8/0dB";
            brightTexts[12] = "F4.0/0dB";
            brightTexts[13] = "F3.4/0dB";
            brightTexts[14] = "F2.8/0dB";
            brightTexts[15] = "F2.4/0dB";
            brightTexts[16] = "F2.0/0dB";
            brightTexts[17] = "F1.6/0dB";
            brightTexts[18] = "F1.6/2dB";
            brightTexts[19] = "F1.6/4dB";
            brightTexts[20] = "F1.6/6dB";
            brightTexts[21] = "F1.6/8dB";
            brightTexts[22] = "F1.6/10dB";
            brightTexts[23] = "F1.6/12dB";
            brightTexts[24] = "F1.6/14dB";
            brightTexts[25] = "F1.6/16dB";
            brightTexts[26] = "F1.6/18dB";
            brightTexts[27] = "F1.6/20dB";
            brightTexts[28] = "F1.6/22dB";
            brightTexts[29] = "F1.6/24dB";
            brightTexts[30] = "F1.6/26dB";
            brightTexts[31] = "F1.6/28dB";
        }
    }
}
