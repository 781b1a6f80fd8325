/*
 * WPF application whose constructor loads App.xaml once; the _contentLoaded flag makes repeated
 * InitializeComponent calls return early.
 */
using System;
using System.Windows;

namespace Veldenor.ContactInfo.App
{
    // Class: App
    public partial class App : Application
    {
        // Constructor
        public App()
        {
            InitializeComponent();
        }//Constructor


        // InitializeComponent
        public void InitializeComponent()
        {
            if (_contentLoaded)
            {
                return;
            }// if
            _contentLoaded = true;
            Application.LoadComponent(this, new Uri("/Veldenor.ContactInfo.App;component/App.xaml", UriKind.Relative));
        }//InitializeComponent

    }//App
}//namespace
