/*
 * Declares the callback signature for state changes, passing the sender and a
 * StateChangedEventArgs.
 */
namespace App 
{
    public delegate void StateChangedHandler(object sender, StateChangedEventArgs args);
}
