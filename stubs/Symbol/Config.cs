// Stand-in for the Symbol scanner SDK's Barcode2 settings tree, as the form designer sets it. The
// scanner stand-in (Barcode2.cs) reads standard input and has no decoder to set, so these hold
// the values and nothing reads them.
namespace Symbol.Barcode2.Design
{
    /// <summary>
    /// Holds the scanner settings the form designer assigns as plain public fields, each class
    /// creating its nested objects, so a chain such as
    /// Config.DecoderParameters.CODE39Params.FullAscii can be set without null checks. Each enum
    /// except DisabledEnabled has a single default member, so those settings can hold no other
    /// value.
    /// </summary>
    public enum DisabledEnabled { Default, Disabled, Enabled }
    public enum CheckDigitCounts { Default }
    public enum CheckDigitSchemes { Default }
    public enum Preambles { Default }
    public enum CodeIdTypes { Default }
    public enum SCANTYPES { Default }
    public enum AIM_MODE { AIM_MODE_DEFAULT }
    public enum AIM_TYPE { AIM_TYPE_DEFAULT }
    public enum BEAM_WIDTH { BEAM_WIDTH_DEFAULT }
    public enum DBP_MODE { DBP_MODE_DEFAULT }
    public enum DPM_MODE { DPM_MODE_DEFAULT }
    public enum FOCUS_MODE { FOCUS_MODE_DEFAULT }
    public enum FOCUS_POSITION { FOCUS_POSITION_DEFAULT }
    public enum ILLUMINATION_MODE { ILLUMINATION_DEFAULT }
    public enum INVERSE1D_MODE { INVERSE_DEFAULT }
    public enum LINEAR_SECURITY_LEVEL { SECURITY_DEFAULT }
    public enum PICKLIST_MODE { PICKLIST_DEFAULT }
    public enum RASTER_MODE { RASTER_MODE_DEFAULT }
    public enum VIEWFINDER_FEEDBACK { VIEWFINDER_FEEDBACK_DEFAULT }
    public enum VIEWFINDER_MODE { VIEWFINDER_MODE_DEFAULT }

    public class Config
    {
        public DecoderParameters DecoderParameters = new DecoderParameters();
        public ReaderParameters ReaderParameters = new ReaderParameters();
        public ScanParameters ScanParameters = new ScanParameters();
    }

    public class DecoderParameters
    {
        public DisabledEnabled CODABAR, CODE128, CODE39, CODE93, D2OF5, EAN13, EAN8, I2OF5, KOREAN_3OF5, MSI, UPCA, UPCE0;
        public CodabarParams CODABARParams = new CodabarParams();
        public Code128Params CODE128Params = new Code128Params();
        public Code39Params CODE39Params = new Code39Params();
        public RedundancyParams CODE93Params = new RedundancyParams(), D2OF5Params = new RedundancyParams(), KOREAN_3OF5Params = new RedundancyParams();
        public Ean8Params EAN8Params = new Ean8Params();
        public I2of5Params I2OF5Params = new I2of5Params();
        public MsiParams MSIParams = new MsiParams();
        public UpcParams UPCAParams = new UpcParams(), UPCE0Params = new UpcParams();
    }

    public class RedundancyParams { public bool Redundancy; }
    public class CodabarParams : RedundancyParams { public bool ClsiEditing, NotisEditing; }
    public class Code128Params : RedundancyParams { public bool EAN128, ISBT128, Other128; }
    public class Code39Params : RedundancyParams { public bool Code32Prefix, Concatenation, ConvertToCode32, FullAscii, ReportCheckDigit, VerifyCheckDigit; }
    public class Ean8Params { public bool ConvertToEAN13; }
    public class I2of5Params : RedundancyParams { public bool ConvertToEAN13, ReportCheckDigit; public I2OF5.CheckDigitSchemes VerifyCheckDigit; }
    public class MsiParams : RedundancyParams { public CheckDigitCounts CheckDigitCount; public CheckDigitSchemes CheckDigitScheme; public bool ReportCheckDigit; }
    public class UpcParams { public Preambles Preamble; public bool ReportCheckDigit, ConvertToUPCA; }

    public class ReaderParameters { public ReaderSpecific ReaderSpecific = new ReaderSpecific(); }
    public class ReaderSpecific
    {
        public ImagerSpecific ImagerSpecific = new ImagerSpecific();
        public LaserSpecific LaserSpecific = new LaserSpecific();
    }

    public class ReaderSpecificBase
    {
        public int AimDuration, BeamTimer, PointerTimer;
        public AIM_MODE AimMode;
        public AIM_TYPE AimType;
        public LINEAR_SECURITY_LEVEL LinearSecurityLevel;
    }

    public class ImagerSpecific : ReaderSpecificBase
    {
        public DPM_MODE DPMMode;
        public FOCUS_MODE FocusMode;
        public FOCUS_POSITION FocusPosition;
        public ILLUMINATION_MODE IlluminationMode;
        public int ImageCaptureTimeout, ImageCompressionTimeout, VFFeedbackTime;
        public INVERSE1D_MODE Inverse1DMode;
        public PICKLIST_MODE PicklistMode;
        public DisabledEnabled PoorQuality1DMode;
        public VIEWFINDER_FEEDBACK VFFeedback;
        public VIEWFINDER_MODE VFMode;
        public Position VFPosition = new Position();
    }

    public class Position { public int Bottom, Left, Right, Top; }

    public class LaserSpecific : ReaderSpecificBase
    {
        public BEAM_WIDTH BeamWidth;
        public DisabledEnabled BidirRedundancy, ControlScanLed, KlasseEinsEnable, ScanLedLogicLevel;
        public DBP_MODE DBPMode;
        public int RasterHeight;
        public RASTER_MODE RasterMode;
    }

    public class ScanParameters
    {
        public int BeepFrequency, BeepTime, LedTime;
        public CodeIdTypes CodeIdType;
        public SCANTYPES ScanType;
        public string WaveFile;
    }
}

namespace Symbol.Barcode2.Design.I2OF5
{
    public enum CheckDigitSchemes { Default }
}
