namespace Farm_Utilities
{
    /// <summary>
    /// Calibration screen for area sprayers: the CDA screen, working on the Area calibrations.
    /// </summary>
    public class ucCalibrateArea : ucCalibrateCDA
    {
        public ucCalibrateArea() : base(Calibrations.CalType.Area, "AREA CAL - ")
        {
        }
    }
}
