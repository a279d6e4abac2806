namespace NetworkUtilities
{
    /// <summary>
    /// The assembly's own namespace, which its users name in a using directive; its classes are in
    /// VellaVex.
    /// </summary>
    static class NetworkUtilities
    {
    }
}
