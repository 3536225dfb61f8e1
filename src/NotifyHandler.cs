/*
 * Declares a callback signature taking a sender and plain EventArgs, carrying no extra data.
 */
namespace App 
{
    public delegate void NotifyHandler(object sender, System.EventArgs e);
}
