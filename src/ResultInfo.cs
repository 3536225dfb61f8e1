/*
 * Pairs a success flag with a message; by default, Succeeded is false and Message is null.
 */
namespace App 
{
    public struct ResultInfo
    {
        public bool Succeeded;
        public string Message;
    }
}
