/*
 * Drives one camera over a serial port: setters turn their arguments into command packets, get
 * methods queue a QueryMode and send an inquiry packet, and every packet leaves through send,
 * which logs it and shows it in mainDialog. A background thread started by setSerialPort collects
 * bytes into packets ending in 0xFF. handle pairs each inquiry reply or inquiry error with the
 * oldest queued QueryMode, so replies must come back in the order the inquiries went out. The
 * queue is shared by the window's thread and the receive thread and is always used under lock
 * (queue). setMainDlg must come before setSerialPort or any sending call, and setMemDlg before
 * memRead.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Threading;
using System.Windows.Forms;

namespace FensaTro
{
    public class Camera {
        /// <summary>
        /// One entry per kind of inquiry; decode and error switch on the entry taken from the
        /// queue, and neither handles Q_NONE.
        /// </summary>
        public enum QueryMode {
            Q_NONE, Q_VERSION, Q_LENS, Q_DZOOM, Q_CAMERA, Q_MISC,
            Q_EXTENSION, Q_AE_MODE, Q_AF_MODE, Q_AF_TIME, Q_ALARM, Q_DAY_NIGHT, Q_WD_MODE, Q_WD_PARA,
            Q_VISCA_TEMP, Q_TEMPERATURE, Q_PRIVACY_DISP, Q_PRIVACY_DIR, Q_PRIVACY_SIZE, Q_PZONE_ZOOM,
            Q_IR_CORRECTION, Q_REG72, Q_REGISTER, Q_COLOR_ENH_ON, Q_COLOR_ENH2, Q_CHROMA, Q_PHASE_REV,
            Q_MEM16, Q_FACTORY, Q_EEPROM
        }

        // Last colour enhancement values read from the camera (written back by mainDialog) or sent to it.
        public int ColorEnhancementThresholdLevel;
        public int ColorEnhancementColor1;
        public int ColorEnhancementColor2;
        public int ColorEnhancementColorON;

        private SerialPort port;
        private mainDialog mainDlg;
        private Memory16Bytes memDlg;
        /// <summary>
        /// Inquiries awaiting a reply, oldest first: inquiry adds to it, handle consumes from it
        /// and setCamNo clears it.
        /// </summary>
        private QueryQueue queue;
        /// <summary>
        /// Null until setLogStart runs; while it is null, writeLog writes nothing.
        /// </summary>
        private TextWriter log;
        /// <summary>
        /// Added to 0x80 to form each packet's first byte: camNo 1 gives 0x81, camNo 3 gives 0x83.
        /// </summary>
        private int camNo;
        /// <summary>
        /// Stays 0 until a Q_VERSION reply is decoded.
        /// </summary>
        private int modelID;

        /// <summary>
        /// Starts with camera 1 and no log; the port and the windows are supplied later through the
        /// set methods.
        /// </summary>
        public Camera() {
            queue = new QueryQueue();
            camNo = 1;
            modelID = 0;
            log = null;
        }

        ~Camera() {
        }

        /* set-up */

        // Mono never raises DataReceived, so replies are read on a thread of our own.
        public void setSerialPort(SerialPort s) {
            // receive reads mainDlg on its first pass, so setMainDlg must already have been
            // called; each call starts one more reading thread.
            port = s;
            Thread t = new Thread(receive);
            // A background thread does not keep the process alive once the windows have closed.
            t.IsBackground = true;
            t.Start();
        }

        public void setMainDlg(mainDialog s) {
            mainDlg = s;
        }

        /// <summary>
        /// Only Q_MEM16 replies use it, so it has to be set before memRead is called.
        /// </summary>
        public void setMemDlg(Memory16Bytes s) {
            memDlg = s;
        }

        // Replies to the old camera's inquiries will not come.
        public void setCamNo(int n) {
            // Packets built from here on start with 0x80 + n.
            camNo = n;
            // Locked because the receive thread may be consuming the queue at the same moment.
            lock (queue) {
                queue.clear();
            }
        }

        public int getModelID() {
            return modelID;
        }

        public void setLogStart(string s) {
            // Opens a new file in the current directory, named with the local date and time down
            // to the second.
            StreamWriter w = new StreamWriter("FensaTro-" + DateTime.Now.ToString("yyyyMMdd-HHmmss") + ".log");
            // AutoFlush puts each line on disk as soon as it is written.
            w.AutoFlush = true;
            // Sent and received packets are logged from two threads.
            log = TextWriter.Synchronized(w);
            // This first line is written whatever the debug setting is; every later line goes
            // through writeLog.
            log.WriteLine(s);
        }

        public void writeLog(string s) {
            // Needs both an open log and the debug choice in mainDialog; mainDlg is read on every
            // call, so it must be set.
            if (log != null && mainDlg.getDebugSel()) {
                log.WriteLine(s);
            }
        }

        public void sendDirect(byte[] b) {
            // Writes b unchanged: no camera number is added and nothing is queued, so handle pairs
            // the reply to an inquiry sent this way with whatever QueryMode is oldest in the
            // queue.
            send(b);
        }

        /* camera */

        public void setPower(bool b) { cmd(0x04, 0x00, onOff(b)); }
        /// <summary>
        /// cmd supplies the address, the 0x01 kind and the final FF, so these one-liners list only
        /// the bytes between them: camera 1 gets 81 01 04 19 03 FF.
        /// </summary>
        public void reset() { cmd(0x04, 0x19, 0x03); }
        public void lensInitialize() { cmd(0x04, 0x19, 0x01); }
        public void compScan() { cmd(0x04, 0x19, 0x02); }
        /// <summary>
        /// A two-byte tail: camera 1 gets 81 01 00 01 FF.
        /// </summary>
        public void ifClear() { cmd(0x00, 0x01); }

        // Broadcast, so it carries no camera number.
        public void addressSet() {
            send(new byte[] { 0x88, 0x30, 0x01, 0xFF });
        }

        /// <summary>
        /// The ID is sent as four one-nibble bytes: 0x1234 gives 04 22 01 02 03 04.
        /// </summary>
        public void setCameraID(uint id) { cmdN(id, 4, 0x04, 0x22); }
        public void setMute(bool b) { cmd(0x04, 0x75, onOff(b)); }
        public void setPictureFlip(bool b) { cmd(0x04, 0x66, onOff(b)); }
        public void setLRReverse(bool b) { cmd(0x04, 0x61, onOff(b)); }
        public void setFreeze(bool b) { cmd(0x04, 0x62, onOff(b)); }
        /// <summary>
        /// e is sent as a whole byte, not through onOff.
        /// </summary>
        public void setPictureEffect(int e) { cmd(0x04, 0x63, (byte)e); }
        public void stabilizerOn(bool b) { cmd(0x04, 0x34, onOff(b)); }
        /// <summary>
        /// 0x00 is neither onOff value, so this differs from stabilizerOn(false), which sends 0x03.
        /// </summary>
        public void stabilizerHold() { cmd(0x04, 0x34, 0x00); }
        /// <summary>
        /// Uses the 0x7E prefix, with m sent as a whole byte.
        /// </summary>
        public void setLockMode(int m) { cmd(0x7E, 0x04, 0x60, (byte)m); }

        /* display and title */

        public void setDisplay(bool b) { cmd(0x06, 0x06, onOff(b)); }

        // 20 characters in two packets of ten, lines 0x20 and 0x21.
        public void setTitle(string t) {
            // Short titles are padded with spaces and long ones cut, so both packets carry exactly
            // ten characters; "AB" becomes AB followed by 18 spaces.
            t = t.PadRight(20).Substring(0, 20);
            for (int k = 0; k < 2; k++) {
                byte[] b = new byte[13];
                b[0] = 0x04;
                b[1] = 0x73;
                b[2] = (byte)(0x20 + k);
                for (int i = 0; i < 10; i++) {
                    // Only the low seven bits of each character are sent.
                    b[3 + i] = (byte)(t[k * 10 + i] & 0x7F);
                }
                cmd(b);
            }
        }

        public void titleDisplay(bool b) { cmd(0x04, 0x74, onOff(b)); }
        /// <summary>
        /// Sends 0x00 here, while titleDisplay(false) sends 0x03.
        /// </summary>
        public void titleClear() { cmd(0x04, 0x74, 0x00); }
        /// <summary>
        /// On sends 0x02, but off sends 0x00 rather than the 0x03 that onOff would give.
        /// </summary>
        public void keyLock(bool b) { cmd(0x04, 0x17, (byte)(b ? 0x02 : 0x00)); }

        /* zoom */

        public void zoomStop() { cmd(0x04, 0x07, 0x00); }
        /// <summary>
        /// The speed is added into the low nibble, so s=3 gives 0x23; s has to stay within 0..15,
        /// or it spills into the high nibble and changes the command.
        /// </summary>
        public void zoomTele(int s) { cmd(0x04, 0x07, (byte)(0x20 + s)); }
        /// <summary>
        /// Same as zoomTele with 0x30 as the base: s=3 gives 0x33.
        /// </summary>
        public void zoomWide(int s) { cmd(0x04, 0x07, (byte)(0x30 + s)); }
        /// <summary>
        /// v goes out as four nibbles: 0x4000 gives 04 47 04 00 00 00.
        /// </summary>
        public void directZoom(int v) { cmdN(v, 4, 0x04, 0x47); }
        public void setDigitalZoom(bool b) { cmd(0x04, 0x06, onOff(b)); }
        /// <summary>
        /// Combined sends 0x00 and separate sends 0x01; the Q_LENS case in decode inverts bit 3
        /// back in the same way.
        /// </summary>
        public void setDZoomCombine(bool combined) { cmd(0x04, 0x36, (byte)(combined ? 0x00 : 0x01)); }
        public void dzoomStop() { cmd(0x04, 0x06, 0x00); }
        public void dzoomTele(int s) { cmd(0x04, 0x06, (byte)(0x20 + s)); }
        public void dzoomWide(int s) { cmd(0x04, 0x06, (byte)(0x30 + s)); }
        /// <summary>
        /// Same layout as directZoom, with 0x46 in place of 0x47.
        /// </summary>
        public void directDZoom(int v) { cmdN(v, 4, 0x04, 0x46); }

        /* focus */

        public void focusStop() { cmd(0x04, 0x08, 0x00); }
        /// <summary>
        /// The speed goes into the low nibble, as in zoomTele.
        /// </summary>
        public void focusFar(int s) { cmd(0x04, 0x08, (byte)(0x20 + s)); }
        public void focusNear(int s) { cmd(0x04, 0x08, (byte)(0x30 + s)); }
        /// <summary>
        /// Four nibbles, as in directZoom.
        /// </summary>
        public void directFocus(int v) { cmdN(v, 4, 0x04, 0x48); }
        public void setAutoFocus(bool b) { cmd(0x04, 0x38, onOff(b)); }
        public void onePushAF() { cmd(0x04, 0x18, 0x01); }
        public void focusInfinity() { cmd(0x04, 0x18, 0x02); }
        // The one-byte limit goes in the high nibbles: 0p 0q 00 00.
        public void setNearLimit(int v) { cmdN(v << 8, 4, 0x04, 0x28); }
        /// <summary>
        /// Inverted: low sensitivity sends 0x03 and normal sends 0x02.
        /// </summary>
        public void setAFSens(bool low) { cmd(0x04, 0x58, onOff(!low)); }
        public void setAFMode(int m) { cmd(0x04, 0x57, (byte)m); }
        /// <summary>
        /// Two bytes, each sent as a nibble pair: active 0x12 and interval 0x34 give 01 02 03 04.
        /// </summary>
        public void setAFTime(int active, int interval) { cmdN((active << 8) | interval, 4, 0x04, 0x27); }

        /* white balance */

        public void setWBMode(int m) { cmd(0x04, 0x35, (byte)m); }
        public void onePushTrigger() { cmd(0x04, 0x10, 0x05); }
        public void RGainReset() { cmd(0x04, 0x03, 0x00); }
        public void RGainUp() { cmd(0x04, 0x03, 0x02); }
        public void RGainDown() { cmd(0x04, 0x03, 0x03); }
        /// <summary>
        /// v goes out as four nibbles: 0x00A5 gives 00 00 0A 05.
        /// </summary>
        public void directRGain(int v) { cmdN(v, 4, 0x04, 0x43); }
        public void BGainReset() { cmd(0x04, 0x04, 0x00); }
        public void BGainUp() { cmd(0x04, 0x04, 0x02); }
        public void BGainDown() { cmd(0x04, 0x04, 0x03); }
        public void directBGain(int v) { cmdN(v, 4, 0x04, 0x44); }

        /* exposure */

        public void setAEMode(int m) { cmd(0x04, 0x39, (byte)m); }
        public void setAutoSlowShutter(bool b) { cmd(0x04, 0x5A, onOff(b)); }
        public void shutterUp() { cmd(0x04, 0x0A, 0x02); }
        public void shutterDown() { cmd(0x04, 0x0A, 0x03); }
        public void directShutter(int v) { cmdN(v, 4, 0x04, 0x4A); }
        public void irisUp() { cmd(0x04, 0x0B, 0x02); }
        public void irisDown() { cmd(0x04, 0x0B, 0x03); }
        public void directIris(int v) { cmdN(v, 4, 0x04, 0x4B); }
        public void gainUp() { cmd(0x04, 0x0C, 0x02); }
        public void gainDown() { cmd(0x04, 0x0C, 0x03); }
        public void directGain(int v) { cmdN(v, 4, 0x04, 0x4C); }
        /// <summary>
        /// Sent as a whole byte, without a nibble split.
        /// </summary>
        public void G_Limit(byte v) { cmd(0x04, 0x2C, v); }
        public void brightUp() { cmd(0x04, 0x0D, 0x02); }
        public void brightDown() { cmd(0x04, 0x0D, 0x03); }
        public void directBright(int v) { cmdN(v, 4, 0x04, 0x4D); }
        public void setExpComp(bool b) { cmd(0x04, 0x3E, onOff(b)); }
        public void expCompUp() { cmd(0x04, 0x0E, 0x02); }
        public void expCompDown() { cmd(0x04, 0x0E, 0x03); }
        public void directExpComp(int v) { cmdN(v, 4, 0x04, 0x4E); }
        public void setBackLight(bool b) { cmd(0x04, 0x33, onOff(b)); }
        // Sent as a whole byte, not as nibbles.
        public void directSlowAE(int v) { cmd(0x04, 0x5D, (byte)v); }
        public void spotAE(bool b) { cmd(0x04, 0x59, onOff(b)); }
        /// <summary>
        /// x and y are one byte each, two nibbles apiece: x=2, y=5 gives 00 02 00 05.
        /// </summary>
        public void AESpot(int x, int y) { cmdN((x << 8) | y, 4, 0x04, 0x29); }

        /* aperture, picture */

        public void apertureUp() { cmd(0x04, 0x02, 0x02); }
        public void apertureDown() { cmd(0x04, 0x02, 0x03); }
        public void resetAperture() { cmd(0x04, 0x02, 0x00); }
        public void directAperture(int v) { cmdN(v, 4, 0x04, 0x42); }
        public void HighReso(bool b) { cmd(0x04, 0x52, onOff(b)); }
        /// <summary>
        /// Sent as a whole byte, as is setGamma's value.
        /// </summary>
        public void setNRMode(byte v) { cmd(0x04, 0x53, v); }
        public void setGamma(byte v) { cmd(0x04, 0x5B, v); }
        public void setHighSensitivity(bool b) { cmd(0x04, 0x5E, onOff(b)); }

        /* ICR */

        public void setICR(bool b) { cmd(0x04, 0x01, onOff(b)); }
        public void setAutoICR(bool b) { cmd(0x04, 0x51, onOff(b)); }
        /// <summary>
        /// Four nibbles, like the other direct values.
        /// </summary>
        public void setAutoICRThreshold(int v) { cmdN(v, 4, 0x04, 0x21); }
        public void setAutoICRAlarmReplay(bool b) { cmd(0x04, 0x31, onOff(b)); }
        /// <summary>
        /// Sends plain 0x01 or 0x00, not the onOff bytes.
        /// </summary>
        public void setIRCorrection(bool ir) { cmd(0x04, 0x11, (byte)(ir ? 0x01 : 0x00)); }

        /* memory (preset) */

        public void memoryReset(int ch) { cmd(0x04, 0x3F, 0x00, (byte)ch); }
        /// <summary>
        /// ch follows the 0x01 set code as a whole byte; reset uses 0x00 and recall uses 0x02.
        /// </summary>
        public void memorySet(int ch) { cmd(0x04, 0x3F, 0x01, (byte)ch); }
        public void memoryRecall(int ch) { cmd(0x04, 0x3F, 0x02, (byte)ch); }

        /* V-phase */

        public void VPhaseStop() { cmd(0x7E, 0x01, 0x5B, 0x00); }
        public void VPhaseUp() { cmd(0x7E, 0x01, 0x5B, 0x02); }
        public void VPhaseDown() { cmd(0x7E, 0x01, 0x5B, 0x03); }
        public void VPhaseReset() { cmd(0x7E, 0x01, 0x5B, 0x04); }
        /// <summary>
        /// Four nibbles follow the three-byte head 7E 01 5C.
        /// </summary>
        public void directVPhase(int v) { cmdN(v, 4, 0x7E, 0x01, 0x5C); }
        public void set180Deg(bool b) { cmd(0x7E, 0x01, 0x5D, onOff(b)); }

        /* wide dynamic range */

        public void WideD(bool b) { cmd(0x04, 0x3D, onOff(b)); }
        /// <summary>
        /// On sends 0x00 and off sends 0x03; the same 0x3D command also takes WideD's 0x02 or 0x03,
        /// and the 0x04 and 0x06 of the next two methods.
        /// </summary>
        public void setWD_Auto(bool b) { cmd(0x04, 0x3D, (byte)(b ? 0x00 : 0x03)); }
        public void setWD_Ratio() { cmd(0x04, 0x3D, 0x04); }
        public void setWD_Dver() { cmd(0x04, 0x3D, 0x06); }

        // a..f are one nibble each, the two gains one byte each.
        public void setWDpara(int disp, int sens, int black, int white, int exHi, int exLo, int norm, int shrt) {
            // The six settings follow a 0x00 byte as whole bytes; norm and shrt are packed one
            // byte each and split into four nibbles, so norm 0x12 with shrt 0x34 gives 01 02 03
            // 04.
            cmdN((norm << 8) | shrt, 4, 0x04, 0x2D, 0x00, (byte)disp, (byte)sens, (byte)black,
                 (byte)white, (byte)exHi, (byte)exLo);
        }

        /* alarm, motion detection */

        public void alarmEnable(bool b) { cmd(0x04, 0x6B, onOff(b)); }
        public void alarmMode(int m) { cmd(0x04, 0x6C, (byte)m); }
        /// <summary>
        /// d and nl are one byte each, each sent as a nibble pair.
        /// </summary>
        public void setDayNightLevel(int d, int nl) { cmdN((d << 8) | nl, 4, 0x04, 0x6D); }
        public void MDOnOff(bool b) { cmd(0x04, 0x1B, onOff(b)); }

        public void MDFunc(int disp, int frame, int t0, int t1, int i0, int i1) {
            // All six values are sent as whole bytes, cut to their low eight bits by the casts.
            cmd(0x04, 0x1C, (byte)disp, (byte)frame, (byte)t0, (byte)t1, (byte)i0, (byte)i1);
        }

        public void MDwinset(int frame, int sx, int sy, int ex, int ey) {
            cmd(0x04, 0x1D, (byte)frame, (byte)sx, (byte)sy, (byte)ex, (byte)ey);
        }

        /* colour */

        public void setChromaSuppress(int v) { cmd(0x04, 0x5F, (byte)v); }

        public void setColorEnhance(int thr, int hy, int hcr, int hcb, int ly, int lcr, int lcb) {
            // A 0x00 byte sits between the threshold and the six colour values, and every value is
            // a whole byte.
            cmd(0x04, 0x20, (byte)thr, 0x00, (byte)hy, (byte)hcr, (byte)hcb, (byte)ly, (byte)lcr, (byte)lcb);
        }

        public void setColorEnhance2(int thr, int c1, int c2) {
            // The fields are set before sending, so they hold the requested values even if the
            // camera rejects the command.
            ColorEnhancementThresholdLevel = thr;
            ColorEnhancementColor1 = c1;
            ColorEnhancementColor2 = c2;
            cmd(0x7E, 0x04, 0x20, (byte)thr, (byte)c1, (byte)c2);
        }

        public void setColorEnhanceON(bool b) {
            // Stored as 1 or 0, the same form the Q_COLOR_ENH_ON reply passes to mainDialog.
            ColorEnhancementColorON = b ? 1 : 0;
            cmd(0x04, 0x50, onOff(b));
        }

        /* privacy zone */

        // The mask's four low bytes go out as whole bytes, high first.
        public void setPrivacyDispMask(ulong m) {
            cmd(0x04, 0x77, (byte)(m >> 24), (byte)(m >> 16), (byte)(m >> 8), (byte)m);
        }

        public void setPrivacyMaskSize(int mask, int setNew, int w, int h) {
            // mask and setNew go first as whole bytes, then w and h as one byte each in four
            // nibbles.
            cmdN((w << 8) | h, 4, 0x04, 0x76, (byte)mask, (byte)setNew);
        }

        public void setPrivacyMaskColor(ulong m, int c1, int c2) {
            // Uses the same mask layout as setPrivacyDispMask, then the two colours as whole
            // bytes.
            cmd(0x04, 0x78, (byte)(m >> 24), (byte)(m >> 16), (byte)(m >> 8), (byte)m, (byte)c1, (byte)c2);
        }

        // Pan and tilt are 12 bits each.
        public void setCameraDir(int pan, int tilt) { cmdN((pan << 12) | tilt, 6, 0x04, 0x79); }

        public void setMaskDir(int mask, int pan, int tilt, int zoom) {
            // Ten nibbles: pan at bit 28 fills the first three, tilt at bit 16 the next three and
            // zoom the last four; working in long keeps pan's shift from overflowing an int.
            cmdN(((long)pan << 28) | ((long)tilt << 16) | (long)zoom, 10, 0x04, 0x7B, (byte)mask);
        }

        public void setNIMaskDir(int mask, int pan, int tilt, int w, int h) {
            // Eight nibbles, with pan, tilt, w and h each one byte sent as a nibble pair.
            cmdN(((long)pan << 24) | ((long)tilt << 16) | ((long)w << 8) | (long)h, 8, 0x04, 0x6F, (byte)mask);
        }

        public void showGrid(int s) { cmd(0x04, 0x7C, (byte)s); }

        /* registers, EEPROM, phase reversal, 16-byte memory */

        public void setRegister(int reg, int v) { cmdN(v, 2, 0x04, 0x24, (byte)reg); }
        /// <summary>
        /// A fixed 7E 01 0F packet with no data.
        /// </summary>
        public void protectReleaseSet() { cmd(0x7E, 0x01, 0x0F); }

        // a page, b/c address high/low, d/e data high/low: each byte as a nibble pair.
        public void setWriteEEPROM(int a, int b, int c, int d, int e) {
            // The five bytes fill ten nibbles; the long casts let a's 32-bit shift keep its bits.
            cmdN(((long)a << 32) | ((long)b << 24) | ((long)c << 16) | ((long)d << 8) | (long)e, 10, 0x7E, 0x01, 0x10);
        }

        /// <summary>
        /// A 0x01 byte for write or 0x00 for read comes first, then h as one byte in two nibbles.
        /// </summary>
        public void setPhaseReversal(bool write, int h) { cmdN(h, 2, 0x7E, 0x01, 0x11, (byte)(write ? 0x01 : 0x00)); }
        /// <summary>
        /// addr is sent as a whole byte, v as four nibbles.
        /// </summary>
        public void memWrite(int addr, int v) { cmdN(v, 4, 0x04, 0x25, (byte)addr); }

        /* inquiries: the reply is decoded in decode() by its QueryMode */

        public void getVersion() { inquiry(QueryMode.Q_VERSION, 0x00, 0x02); }

        // The D-zoom position is not in the lens block, so it is asked right after.
        public void getLenseInfo() {
            inquiry(QueryMode.Q_LENS, 0x7E, 0x7E, 0x00);
            inquiry(QueryMode.Q_DZOOM, 0x04, 0x46);
        }

        public void getCameraInfo() { inquiry(QueryMode.Q_CAMERA, 0x7E, 0x7E, 0x01); }
        public void getMiscInfo() { inquiry(QueryMode.Q_MISC, 0x7E, 0x7E, 0x02); }
        public void getExtensionInfo() { inquiry(QueryMode.Q_EXTENSION, 0x7E, 0x7E, 0x03); }
        public void getAEMode() { inquiry(QueryMode.Q_AE_MODE, 0x04, 0x39); }

        public void getAFMode() {
            // Both inquiries are queued in this order, so the first reply is decoded as Q_AF_MODE
            // and the second as Q_AF_TIME.
            inquiry(QueryMode.Q_AF_MODE, 0x04, 0x57);
            inquiry(QueryMode.Q_AF_TIME, 0x04, 0x27);
        }

        public void getAlarmMode() { inquiry(QueryMode.Q_ALARM, 0x04, 0x6C); }
        public void getDayNightLevel() { inquiry(QueryMode.Q_DAY_NIGHT, 0x04, 0x6D); }
        public void getWDMode() { inquiry(QueryMode.Q_WD_MODE, 0x04, 0x3D); }
        public void getWDMode2() { inquiry(QueryMode.Q_WD_PARA, 0x04, 0x2D); }
        public void getVISCAtemp() { inquiry(QueryMode.Q_VISCA_TEMP, 0x04, 0x68); }
        public void getTemperature() { inquiry(QueryMode.Q_TEMPERATURE, 0x7E, 0x01, 0x68); }
        public void getPrivacyDispMask() { inquiry(QueryMode.Q_PRIVACY_DISP, 0x04, 0x77); }

        public void getPrivacyDir() {
            inquiry(QueryMode.Q_PRIVACY_DIR, 0x04, 0x79);
            // The trailing 0x00 asks for mask 0's size, which is decoded as Q_PRIVACY_SIZE after
            // the direction reply.
            inquiry(QueryMode.Q_PRIVACY_SIZE, 0x04, 0x76, 0x00);
        }

        /// <summary>
        /// Same inquiry bytes as directZoom's value, but tagged Q_PZONE_ZOOM so decode passes the
        /// answer to updateZoomValForPZone.
        /// </summary>
        public void getZoomValForPZone() { inquiry(QueryMode.Q_PZONE_ZOOM, 0x04, 0x47); }
        public void getIRCorrection() { inquiry(QueryMode.Q_IR_CORRECTION, 0x04, 0x11); }
        /// <summary>
        /// Register 0x72 has its own mode, so decode sends its value to setRegDlgComboBox72 instead
        /// of setRegDlgRegText.
        /// </summary>
        public void getRegRead72() { inquiry(QueryMode.Q_REG72, 0x04, 0x24, 0x72); }
        public void getRegister(int reg) { inquiry(QueryMode.Q_REGISTER, 0x04, 0x24, (byte)reg); }
        public void getColorEnhanceON() { inquiry(QueryMode.Q_COLOR_ENH_ON, 0x04, 0x50); }
        public void getColorEnhance2() { inquiry(QueryMode.Q_COLOR_ENH2, 0x7E, 0x04, 0x20); }
        public void getChromaSuppress() { inquiry(QueryMode.Q_CHROMA, 0x04, 0x5F); }
        public void getPhaseReversal() { inquiry(QueryMode.Q_PHASE_REV, 0x7E, 0x01, 0x11); }
        public void memRead(int addr) { inquiry(QueryMode.Q_MEM16, 0x04, 0x25, (byte)addr); }
        public void getFactoryData() { inquiry(QueryMode.Q_FACTORY, 0x7E, 0x01, 0x12); }

        // a page, b/c address high/low, each as a nibble pair.
        public void getEEPROM(int a, int b, int c) {
            // The six nibbles become the inquiry's tail bytes: a=1, b=0x23, c=0x45 gives 00 01 02
            // 03 04 05.
            byte[] n = split((a << 16) | (b << 8) | c, 6);
            // The nibbles are passed as head bytes because inquiry adds no value of its own.
            inquiry(QueryMode.Q_EEPROM, 0x7E, 0x01, 0x10, n[0], n[1], n[2], n[3], n[4], n[5]);
        }

        /* packets */

        private static byte onOff(bool b) {
            // On is 0x02 and off is 0x03; decode's two-state replies test for 0x02 in the same
            // way.
            return (byte)(b ? 0x02 : 0x03);
        }

        // v as n bytes of one nibble each, high first.
        private static byte[] split(long v, int n) {
            // Nibble i comes from bit 4*(n-1-i): split(0x1234, 4) gives 01 02 03 04. Bits above
            // the n nibbles are dropped, and n=0 gives an empty array.
            byte[] r = new byte[n];
            for (int i = 0; i < n; i++) {
                r[i] = (byte)((v >> (4 * (n - 1 - i))) & 0x0F);
            }
            return r;
        }

        // Joins the low nibbles of n reply bytes from p[start], high first.
        private static int join(byte[] p, int start, int n) {
            // The inverse of split: join(p, 2, 4) over 01 02 03 04 gives 0x1234, and the high
            // nibble of each byte is ignored.
            int v = 0;
            for (int i = 0; i < n; i++) {
                v = (v << 4) | (p[start + i] & 0x0F);
            }
            return v;
        }

        private static string hex(byte[] b) {
            // Uppercase hex with no separators: {0x81, 0x01} gives "8101".
            return BitConverter.ToString(b).Replace("-", "");
        }

        // 8n <kind> <head> <v as n nibbles> FF
        private byte[] packet(byte kind, byte[] head, long v, int n) {
            // Room for the address byte, the kind, the head, n nibble bytes and the closing 0xFF.
            byte[] b = new byte[head.Length + n + 3];
            b[0] = (byte)(0x80 + camNo);
            b[1] = kind;
            head.CopyTo(b, 2);
            // With n=0 the data part is empty, so command and inquiry packets hold just the
            // address, kind, head and FF.
            split(v, n).CopyTo(b, 2 + head.Length);
            b[b.Length - 1] = 0xFF;
            return b;
        }

        private void cmd(params byte[] head) {
            // Kind 0x01 marks a command: zoomStop on camera 1 sends 81 01 04 07 00 FF.
            send(packet(0x01, head, 0, 0));
        }

        private void cmdN(long v, int n, params byte[] head) {
            send(packet(0x01, head, v, n));
        }

        // Queued first, so the reply finds its kind; a full queue drops the inquiry.
        private void inquiry(QueryMode m, params byte[] head) {
            int r;
            lock (queue) {
                // Added before sending, so the entry already exists when the reply reaches the
                // receive thread.
                r = queue.add(m);
            }
            if (r == 0) {
                // Kind 0x09 marks an inquiry: getAEMode on camera 1 sends 81 09 04 39 FF.
                send(packet(0x09, head, 0, 0));
            }
        }

        // Logged before it goes out, so the reply never comes first in the log; shown after,
        // since showing it may run other queued calls of the window, whose packets must not
        // overtake this one.
        private void send(byte[] b) {
            string s = hex(b);
            writeLog("SND " + s);
            // Runs on the calling thread; port must already have been set by setSerialPort.
            port.Write(b, 0, b.Length);
            mainDlg.appendCommandView(s);
        }

        /* receive */

        private void receive() {
            // Holds the bytes of the packet being assembled; it is kept through timeouts, so a
            // packet split across a pause is still joined.
            List<byte> buf = new List<byte>();
            while (true) {
                // The callbacks marshal through the window's handle: read nothing before it exists
                // (bytes wait in the port) or after it is gone. Mono reports InvokeRequired only
                // once the handle is fully created; before that Invoke would run here.
                if (!mainDlg.IsHandleCreated || !mainDlg.InvokeRequired) {
                    Thread.Sleep(100);
                    continue;
                }
                try {
                    // Blocks until a byte arrives, or until the port's read timeout raises
                    // TimeoutException.
                    int c = port.ReadByte();
                    if (c < 0) {
                        continue;
                    }
                    buf.Add((byte)c);
                    // Every packet ends in 0xFF, so the buffer up to and including it is one whole
                    // reply.
                    if (c == 0xFF) {
                        // Copied before the buffer is cleared, so p stays intact for delegates
                        // that decode posts for later.
                        byte[] p = buf.ToArray();
                        buf.Clear();
                        // Decoding runs on this thread, and the mainDialog updates are called from
                        // here.
                        handle(p);
                    }
                } catch (TimeoutException) {
                    Thread.Sleep(10);
                } catch (IOException) {
                    // The port is being closed or reopened (changePort).
                    Thread.Sleep(100);
                } catch (InvalidOperationException) {
                    // Raised while the port is closed, so the loop waits for it to be reopened.
                    Thread.Sleep(100);
                }
            }
        }

        private void handle(byte[] p) {
            string s = hex(p);
            // Every packet, ACKs included, is shown and logged before any decoding.
            mainDlg.appendResponseView(s);
            writeLog("RCV " + s);
            // The length test leaves out three-byte packets such as ACKs and completions; p[1]
            // holds the reply type.
            if (p.Length > 3 && (p[1] == 0x50 || p[1] == 0x60)) {
                // y0 50 ... is an inquiry reply, y0 60 ee an inquiry's error: either ends the top query.
                QueryMode m;
                lock (queue) {
                    // Read and removed together under one lock, so neither setCamNo nor inquiry
                    // can change the queue between the two steps.
                    m = queue.top();
                    queue.consume();
                }
                if (p[1] == 0x50) {
                    decode(m, p);
                } else {
                    error(m);
                }
            }
            // ACK, completion, command errors and address/IF-clear replies are only shown.
        }

        private void error(QueryMode m) {
            // Only these three kinds react to an error; for every other kind the entry is simply
            // dropped.
            switch (m) {
            case QueryMode.Q_ALARM:
                // No alarm function on this model.
                mainDlg.BeginInvoke((MethodInvoker)delegate { mainDlg.setAlarmDisable(); });
                break;
            case QueryMode.Q_WD_MODE:
                // The flag is set directly from the receive thread.
                mainDlg.WD_flag = false;
                break;
            case QueryMode.Q_WD_PARA:
                mainDlg.WD2_flag = false;
                break;
            }
        }

        // p is the whole reply; data starts at p[2].
        private void decode(QueryMode m, byte[] p) {
            int v;
            switch (m) {
            case QueryMode.Q_VERSION:
                // Two whole bytes rather than nibbles: p[4]=0x04 and p[5]=0x0F give 0x040F.
                modelID = (p[4] << 8) | p[5];
                // Stored before mainDialog is told, so getModelID already returns the new value.
                mainDlg.setCameraCap(modelID);
                break;
            case QueryMode.Q_LENS:
                // Layout of the reply: zoom in p[2..5], near limit in p[6..7] and focus in
                // p[8..11] as nibbles; p[12] is not read, and p[13] holds flag bits.
                mainDlg.updateZoomVal(join(p, 2, 4));
                mainDlg.updateNearLimitVal(join(p, 6, 2));
                mainDlg.updateFocusVal(join(p, 8, 4));
                v = p[13];
                mainDlg.setAutoFocusBtn(v & 1);
                mainDlg.setDZoomBtn((v >> 1) & 1);
                mainDlg.setAFSensBtns((v >> 2) & 1);
                // Bit 3 set means separate, the 0x01 of setDZoomCombine, so it is inverted to give
                // 1 for combined.
                mainDlg.setCombineModeBtn(((v >> 3) & 1) == 0 ? 1 : 0);
                break;
            case QueryMode.Q_DZOOM:
                mainDlg.updateDZoomVal(join(p, 2, 4));
                break;
            case QueryMode.Q_CAMERA:
                // Gains are two nibbles each, then come WB mode, aperture, the flag byte p[8],
                // shutter, iris, gain p[13], brightness, exposure compensation p[16] and slow AE.
                mainDlg.updateRGainVal(join(p, 2, 2));
                mainDlg.updateBGainVal(join(p, 4, 2));
                mainDlg.setWBModeChecks(p[6]);
                mainDlg.updateApertureVal(p[7]);
                v = p[8];
                mainDlg.setBackLightBtn(v & 1);
                mainDlg.setExpCompBtn((v >> 1) & 1);
                mainDlg.setAutoSlowShutterBtn((v >> 2) & 1);
                mainDlg.updateShutterVal(join(p, 9, 2));
                mainDlg.updateIrisVal(join(p, 11, 2));
                mainDlg.updateGainVal(p[13]);
                mainDlg.updateBrightVal(join(p, 14, 2));
                mainDlg.updateExpCompVal(p[16]);
                mainDlg.updateSlowAEVal(join(p, 17, 2));
                break;
            case QueryMode.Q_MISC:
                // Bit 0 is key lock, bit 1 data screen, bit 2 title display and bit 3 high
                // resolution.
                v = p[2];
                mainDlg.setKeyLockBtn(v & 1);
                mainDlg.setDataScreenBtn((v >> 1) & 1);
                mainDlg.setTitleDisplayBtns((v >> 2) & 1);
                mainDlg.setHighResoBtn((v >> 3) & 1);
                // Four nibbles, the same form setCameraID sends.
                mainDlg.setCamIDText((uint)join(p, 3, 4));
                mainDlg.setFormatText(p[7]);
                break;
            case QueryMode.Q_EXTENSION:
                // Bit 2 of this flag byte is not read.
                v = p[2];
                mainDlg.setICRBtn(v & 1);
                mainDlg.setAutoICRBtn((v >> 1) & 1);
                mainDlg.set180DegreesBtns((v >> 3) & 1);
                mainDlg.setHighSensitivityBtn((v >> 4) & 1);
                mainDlg.setICRThreshText(join(p, 3, 2));
                mainDlg.setVPhaseBtns(join(p, 5, 4));
                mainDlg.setNRModeCombo(p[9]);
                mainDlg.setGammaBar(p[10]);
                mainDlg.setStabilizerCombo(p[11]);
                mainDlg.setGainLimitText(p[12]);
                break;
            case QueryMode.Q_AE_MODE:
                mainDlg.setAEModeChecks(p[2]);
                break;
            case QueryMode.Q_AF_MODE:
                mainDlg.setAFModeBtns(p[2]);
                break;
            case QueryMode.Q_AF_TIME:
                mainDlg.setAFTimeText(join(p, 2, 2), join(p, 4, 2));
                break;
            case QueryMode.Q_ALARM:
                mainDlg.setAlarmOn(p[2]);
                mainDlg.setAlarmMode(p[3]);
                mainDlg.setAlarmDetectLevelBtn(p[4]);
                mainDlg.setMDOnOffBtn(p[5]);
                break;
            case QueryMode.Q_DAY_NIGHT:
                // Three byte values, each taken from a nibble pair.
                mainDlg.setDayNightLevel(join(p, 2, 2), join(p, 4, 2), join(p, 6, 2));
                break;
            case QueryMode.Q_WD_MODE:
                // 0x02 is onOff's on value; any other mode byte counts as off.
                mainDlg.setWideDBtn(p[2] == 0x02 ? 1 : 0);
                break;
            case QueryMode.Q_WD_PARA:
                // p[2..5] are skipped; the three values are nibble pairs.
                mainDlg.setWDparaExspeedText(join(p, 6, 2));
                mainDlg.setWDparanormText(join(p, 8, 2));
                mainDlg.setWDparashortText(join(p, 10, 2));
                break;
            case QueryMode.Q_VISCA_TEMP:
                mainDlg.setVISCAtemptext(join(p, 2, 4));
                break;
            case QueryMode.Q_TEMPERATURE:
                mainDlg.setTemparetureText(join(p, 2, 2));
                break;
            case QueryMode.Q_PRIVACY_DISP:
                // Whole bytes, high first, mirroring setPrivacyDispMask.
                mainDlg.setPrivacyDispMask(((ulong)p[2] << 24) | ((ulong)p[3] << 16) | ((ulong)p[4] << 8) | p[5]);
                break;
            case QueryMode.Q_PRIVACY_DIR:
                // Two 12-bit values, the layout that setCameraDir sends.
                mainDlg.setPrivacyDir(join(p, 2, 3), join(p, 5, 3));
                break;
            case QueryMode.Q_PRIVACY_SIZE:
                mainDlg.setPrivacyMaskSizeBtns(join(p, 2, 2), join(p, 4, 2));
                break;
            case QueryMode.Q_PZONE_ZOOM:
                mainDlg.updateZoomValForPZone(join(p, 2, 4));
                break;
            case QueryMode.Q_IR_CORRECTION:
                mainDlg.setIRCorrectionBtn(p[2]);
                break;
            case QueryMode.Q_REG72:
                v = join(p, 2, 2);
                // v is not assigned again after this point, so the posted delegate sees this
                // value.
                mainDlg.BeginInvoke((MethodInvoker)delegate { mainDlg.setRegDlgComboBox72(v); });
                break;
            case QueryMode.Q_REGISTER:
                mainDlg.setRegDlgRegText(join(p, 2, 2));
                break;
            case QueryMode.Q_COLOR_ENH_ON:
                v = p[2] == 0x02 ? 1 : 0;
                mainDlg.BeginInvoke((MethodInvoker)delegate { mainDlg.setColorEnhancementColorON(v); });
                break;
            case QueryMode.Q_COLOR_ENH2:
                mainDlg.BeginInvoke((MethodInvoker)delegate {
                    // The delegate reads p later on the window's thread; each reply is a new
                    // array, so nothing overwrites it.
                    mainDlg.setColorEnhancementThresholdLevel(p[2]);
                    mainDlg.setColorEnhancementColor1(p[3]);
                    mainDlg.setColorEnhancementColor2(p[4]);
                });
                break;
            case QueryMode.Q_CHROMA:
                mainDlg.setChromaSuppress(p[2]);
                break;
            case QueryMode.Q_PHASE_REV:
                v = join(p, 2, 2);
                mainDlg.BeginInvoke((MethodInvoker)delegate { mainDlg.setPhaseReversalInfo(v); });
                break;
            case QueryMode.Q_MEM16:
                // memDlg has to have been set through setMemDlg.
                memDlg.setData((uint)join(p, 2, 4));
                break;
            case QueryMode.Q_FACTORY:
                // Five nibble pairs from p[2] to p[11], then two four-nibble values at p[12] and
                // p[16].
                mainDlg.setFactoryYMText(join(p, 2, 2), join(p, 4, 2));
                mainDlg.setFactoryDText(join(p, 6, 2));
                mainDlg.setFactoryWritetimeText(join(p, 8, 2));
                mainDlg.setFactoryTempText(join(p, 10, 2));
                mainDlg.setFactoryUseTimeHText(join(p, 12, 4));
                mainDlg.setFactoryUseTimeLText(join(p, 16, 4));
                break;
            case QueryMode.Q_EEPROM:
                // Four nibbles, the width of the data that setWriteEEPROM writes.
                mainDlg.setEEPROMReadData(join(p, 2, 4));
                break;
            }
        }
    }
}
