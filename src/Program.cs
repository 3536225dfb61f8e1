using System;
using System.Windows;

namespace App
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            new Application().Run(new RegisterWindow());
        }
    }
}
