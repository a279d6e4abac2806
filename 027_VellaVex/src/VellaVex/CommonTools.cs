namespace CommonTools
{
    /// <summary>What the MSX-E calls of the library return when they succeed.</summary>
    enum MXCommonReturnError
    {
        OK = 0
    }
}
