 /*
  * Holds a flat set of public settings fields with no methods, so any code with an instance reads
  * and writes them directly.
  */
 namespace HD_488
{
    /// <summary>
    /// No field has an initializer, so a new instance starts with every byte at zero and
    /// AutoDetectEnable false, and no range checks guard later assignments.
    /// </summary>
    class UnitSettings
    {
        //RTC
        public bool AutoDetectEnable;
        /// <summary>
        /// Nothing here keeps the stored value within the four listed choices, so any byte value
        /// can be assigned.
        /// </summary>
        public byte RTCjamMode; //No Jam;Jam 1;Jam 2;Both
        public byte GeneratorHold;
        public byte ReaderHold;
        public byte DVtimeCodeGenLine;
        public byte DVITCreadLine;
        public byte DSTenable1;
        public byte DSTenable2;
        public byte InsertDVtimeCode;
        public byte GenerateFrameRate1;
        public byte GenerateFrameRate2;
        public byte TimeZone1;
        public byte TimeZone2;
        public byte TimeJamEnable; //Gen & Read Time Jam Enable
        public byte TimeJamMode;   //Gen & Read Time Jam Mode
        public byte UserJamMode;   //Time Unit or Userbit Unit
        public byte SMPTEreaderMode;
        public byte LTCerrorCheck;
        public byte LTCsyncMode;
        public byte FrameMilliDisplayEn;
        public byte IRIGyear;
        public byte IRIG_SBS;
        public byte GPSlock;
        public byte VideoLock;
        public byte IRIGlock;
        public byte CFlock;
        public byte LTClock;
        public byte VTClock;
        public byte SDonly;
        public byte HDonly;
        public byte IRIGpresent;
        public byte GPSpresent;
        public byte XPORTpresent;
        public byte HDmode;
        public byte DisplayMode;
        /// <summary>
        /// Like the other byte fields, this holds only values from 0 to 255.
        /// </summary>
        public byte FlashSector;
    }
}
