/*
 * Defines five ordered levels with explicit values 0 through 4, so numeric comparisons follow
 * their order.
 */
namespace App 
{
    internal enum Level
    {
        None = 0,
        Low = 1,
        Medium = 2,
        High = 3,
        Maximum = 4,
    }
}
