/*
 * Declares a four-member enum whose values count from zero, First through Last.
 */
namespace ClientProgrammingSoftwave
{
    // 信道位置：首、上、下、末
    public enum positionSet
    {
        First,
        Up,
        Down,
        Last
    }
}
