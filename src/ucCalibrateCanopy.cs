namespace Farm_Utilities
{
    /// <summary>
    /// Calibration screen for canopy sprayers: the CDA screen, working on the Canopy calibrations.
    /// </summary>
    public class ucCalibrateCanopy : ucCalibrateCDA
    {
        public ucCalibrateCanopy() : base(Calibrations.CalType.Canopy, "CANOPY CAL - ")
        {
        }
    }
}
