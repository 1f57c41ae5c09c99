/*
 * Switches several hidden system features on and off by writing registry values, then starts the
 * programs behind them. Each enable handler opens a key with full control, writes one value or
 * creates one subkey, and reports the outcome in a message box. One handler applies all four
 * writes and another removes them. Every handler except the ribbon one then calls EnableButtons,
 * which rereads the same registry locations to show or hide the three launcher buttons, so the
 * registry itself is the state these handlers share. The remaining handlers start system
 * executables or open web pages.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Diagnostics;
using Microsoft.Win32;
using System.Security.AccessControl;
using System.Security.Principal;

namespace Windows8Build7850
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // InitializeComponent must run first so the buttons exist before their visibility is
            // set; the check here makes the launchers match the registry as it stands at startup.
            EnableButtons();

            // win8 v1.1

            richTextBox1.AppendText("Windows 8 Tweaker v1.1 is freeware and is for personal or non-commercial use only.If you want to use the tool for commercial purposes a written permission must be taken from the author of this tool");
            // Disabling the box keeps the usage notice from being edited.
            richTextBox1.IsEnabled = false;

        } // main


        /// <summary>
        /// Decides each launcher button's visibility only from whether the entry written by the
        /// matching enable handler exists. It runs at startup and after each change, so it is the
        /// single place that keeps the launchers in step with the registry.
        /// </summary>
        private void EnableButtons()
        {

            // lets check webcam

            RegistryKey myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\GRE_Initialize",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // GetValue returns null when the value is absent, which hides button7. If the key
                // itself cannot be opened, myReg is null, the call throws, and the catch reports
                // the error text.
                if (myReg.GetValue("RemoteFontBootCacheFlags") != null)
                    button7.Visibility = Visibility.Visible;
                else
                    button7.Visibility = Visibility.Hidden;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            // lets check PDF reader

            myReg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Applets\Paint\Capabilities\",
               RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // Tests the same CLSID value that button3 and button6 write; the trailing
                // backslash in the path above still opens the same key.
                if (myReg.GetValue("CLSID") != null)
                    button8.Visibility = Visibility.Visible;
                else
                    button8.Visibility = Visibility.Hidden;
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            // lets check taskui

          
             myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\TaskUI",
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // Any value at all in TaskUI counts, not just TaskUIEnabled. The empty catch means
                // a missing key leaves button9's visibility unchanged, with no message.
                if (myReg.ValueCount > 0)
                {   button9.Visibility = Visibility.Visible;}
                else
                {  button9.Visibility = Visibility.Hidden;}
            }
            catch
            {
            }

           
} // enabl

        private void button1_Click(object sender, RoutedEventArgs e)
        {

            RegistryKey myReg = Registry.ClassesRoot.OpenSubKey(@"CLSID\",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            try
            {
                // CreateSubKey opens the subkey when it already exists, so repeated clicks
                // overwrite the same AppID value instead of failing. No refresh follows because no
                // launcher depends on this entry.
                RegistryKey permReg = myReg.CreateSubKey("{4F12FF5D-D319-4A79-8380-9CC80384DC08}");
                permReg.SetValue("AppID", "{9198DA45-C7D5-4EFF-A726-78FC547DFF53}");
                MessageBox.Show("Windows Ribbon Enabled...");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
        }

        private void button2_Click(object sender, RoutedEventArgs e)
        {
            RegistryKey myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\GRE_Initialize",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // Only the presence of this value matters to EnableButtons, which shows button7
                // once it exists.
                myReg.SetValue("RemoteFontBootCacheFlags", 4111, RegistryValueKind.DWord);
                MessageBox.Show("Webcam App Enabled...");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            // Runs even after a failed write, so the launchers always reflect what actually
            // reached the registry.
            EnableButtons();
        }

        private void button3_Click(object sender, RoutedEventArgs e)
        {
            RegistryKey myReg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Applets\Paint\Capabilities",
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // Written as a string value; its presence is what makes button8 visible.
                myReg.SetValue("CLSID", "{D3E34B21-9D75-101A-8C3D-00AA001A1652}");
                MessageBox.Show("PDF Reader Enabled...");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            EnableButtons();
        }

        private void button4_Click(object sender, RoutedEventArgs e)
        {
            RegistryKey myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\",
               RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {


            // Creates TaskUI under CurrentVersion, which is the key EnableButtons opens to decide
            // button9's visibility.
            RegistryKey permReg = myReg.CreateSubKey("TaskUI");
            permReg.SetValue("TaskUIEnabled", 1, RegistryValueKind.DWord);
            MessageBox.Show("Task Manager Enabled...");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            EnableButtons();
        }

        private void button5_Click(object sender, RoutedEventArgs e)
        {

            // Each removal has its own empty catch, so an entry that is already gone is skipped
            // silently and the later removals still run.
            RegistryKey myReg = Registry.ClassesRoot.OpenSubKey(@"CLSID\",
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            try
            {
                myReg.DeleteSubKey("{4F12FF5D-D319-4A79-8380-9CC80384DC08}");
            }
            catch
            {
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\GRE_Initialize",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                myReg.DeleteValue("RemoteFontBootCacheFlags");
            }
            catch
            {
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Applets\Paint\Capabilities",
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            try
            {
                myReg.DeleteValue("CLSID");
            }
            catch
            {
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\TaskUI",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                // Only the value is removed and the TaskUI key itself stays. Button9 is hidden
                // afterwards only when no other value remains in that key.
                myReg.DeleteValue("TaskUIEnabled");
            }
            catch
            {
            }
            // The refresh comes before the message, so the launchers are already hidden when the
            // confirmation appears.
            EnableButtons();

           

            MessageBox.Show(" Hidden Features Disabled....\n Default features enabled.....");
        }

        /// <summary>
        /// Performs the same four writes as button1 through button4, each in its own try, so one
        /// failure is reported and the remaining writes still run.
        /// </summary>
        private void button6_Click(object sender, RoutedEventArgs e)
        {
            RegistryKey myReg = Registry.ClassesRoot.OpenSubKey(@"CLSID\",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);
            try
            {
                RegistryKey permReg = myReg.CreateSubKey("{4F12FF5D-D319-4A79-8380-9CC80384DC08}");
                permReg.SetValue("AppID", "{9198DA45-C7D5-4EFF-A726-78FC547DFF53}");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows NT\CurrentVersion\GRE_Initialize",
                RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                myReg.SetValue("RemoteFontBootCacheFlags", 4111, RegistryValueKind.DWord);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Applets\Paint\Capabilities",
               RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                myReg.SetValue("CLSID", "{D3E34B21-9D75-101A-8C3D-00AA001A1652}");
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }

            myReg = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\",
                 RegistryKeyPermissionCheck.ReadWriteSubTree, RegistryRights.FullControl);

            try
            {
                RegistryKey permReg = myReg.CreateSubKey("TaskUI");
                permReg.SetValue("TaskUIEnabled", 1, RegistryValueKind.DWord);
            }
            catch (Exception error)
            {
                MessageBox.Show(error.Message);
            }
            // Shown even when some steps failed; their errors have already appeared in separate
            // message boxes.
            MessageBox.Show("All Hidden Features Enabled...");
            EnableButtons();
        }

        private void button7_Click(object sender, RoutedEventArgs e)
        {
            // Environment.SystemDirectory has no trailing separator, which is why the file name
            // starts with a backslash.
            Process.Start(Environment.SystemDirectory + @"\webcam.exe");
        }

        private void button8_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(Environment.SystemDirectory + @"\glcnd.exe");
        }

        private void button9_Click(object sender, RoutedEventArgs e)
        {
            Process.Start(Environment.SystemDirectory + @"\taskui.exe");
        }

        private void richTextBox1_TextChanged(object sender, TextChangedEventArgs e)
        {

        }

        private void image1_Click(object sender, RoutedEventArgs e)
        {
            // Process.Start hands an address to the shell, which opens it in the default browser.
            // The two image handlers and the two hyperlink handlers share the same two targets.
            Process.Start("http://tweaks-news.example");
        }

        private void image2_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://tweaks-lookup.example");
        }

        private void myHyperlink_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://tweaks-news.example");
        }

        private void myHyperlink1_Click(object sender, RoutedEventArgs e)
        {
            Process.Start("http://tweaks-lookup.example");
        }
    }
}
