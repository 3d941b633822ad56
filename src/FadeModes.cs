/*
 * Names the LED fade modes passed to SetLedFadeMode, as int values 0 to 4.
 */
#pragma warning disable 1591

namespace ZaltaLia
{
    public enum FadeModes : int
    {
        FadeNormalPWM = 0,
        FadeUsbAudio = 1,
        FadeSlow = 2,
        FadeMid = 3,
        FadeFast = 4,
    }
}

#pragma warning restore 1591
