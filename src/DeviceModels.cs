/*
 * Lists device model codes as consecutive int values from 0 to 19. ModelNull is 0, so a
 * DeviceModels field left at its default reads as ModelNull and not as ModelUnknown, which is 1.
 */
#pragma warning disable 1591

namespace ZaltaLia
{
    public enum DeviceModels : int
    {
        ModelNull = 0,
        ModelUnknown = 1,
        ModelZboard = 2,
        ModelMerc = 3,
        ModelFang = 4,
        ModelWarcraft = 5,
        ModelShift = 6,
        ModelSensei = 7,
        ModelDiablo = 8,
        ModelKana = 9,
        ModelKinzu = 10,
        ModelMlg = 11,
        ModelRaw = 12,
        ModelWow = 13,
        ModelGuildWar = 14,
        ModelCounterStrike = 15,
        ModelDota = 16,
        ModelKinzu21 = 17,
        ModelWowWireless = 18,
        ModelWowWirelessBase = 19,
    }
}

#pragma warning restore 1591
