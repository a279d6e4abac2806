namespace VellaVex
{
    /// <summary>Kind of transducer a system takes, from its type name.</summary>
    enum system_type
    {
        NOT_DEF,
        HB,
        LVDT,
        KNABEL,
        MAHR
    }
}
