namespace WPFCommonControls
{
    /// <summary>
    /// A direction picked in a picker control. The compass points surround <see cref="Center"/>, so a list
    /// without Center shifts the entries after it down by one; CenterCenter stands for all sides at once.
    /// Down and Right are edge sides; the lower-case corners are page-curl corners.
    /// </summary>
    public enum Direction
    {
        NorthWest,
        North,
        NorthEast,
        West,
        Center,
        East,
        SouthWest,
        South,
        SouthEast,
        CenterCenter,
        Down,
        Right,
        topLeft,
        topRight,
        bottomLeft,
        bottomRight
    }
}
