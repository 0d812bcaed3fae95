/*
 * Keeps a chosen file path across runs by storing the text block's content in per-user,
 * per-assembly isolated storage under "infoFile2". OnInitialized loads the first stored line into
 * the text block, OpenFile_Click lets the user replace it, and OnClosed overwrites the file with
 * the current text.
 */
using System;
using System.IO.IsolatedStorage;
using System.IO;
using System.Windows;
using Microsoft.Win32;

namespace SavingUserData
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }

        private void OpenFile_Click(object sender, RoutedEventArgs e)
        {
            var dialog = new OpenFileDialog();
            dialog.Filter = "Wszystkie pliki (*.*)|*.*";
            dialog.FileName = textBlock.Text;
            var res = dialog.ShowDialog();
            // ShowDialog returns false or null when cancelled, so only a confirmed choice replaces
            // the text.
            if (res.HasValue && res.Value)
                textBlock.Text = dialog.FileName;
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);

            var storage = IsolatedStorageFile.GetUserStoreForAssembly();
            // FileMode.Create truncates earlier content, leaving only the latest text.
            using (IsolatedStorageFileStream fileStream = new
            IsolatedStorageFileStream("infoFile2", FileMode.Create, storage))
            using (StreamWriter writer = new StreamWriter(fileStream))
            {
                writer.WriteLine(textBlock.Text);
            }

        }
        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            var storage = IsolatedStorageFile.GetUserStoreForAssembly();
            // OpenOrCreate lets the first run succeed: the new file is empty, ReadLine returns
            // null, and the text block keeps its initial text.
            using (IsolatedStorageFileStream fileStream = new
            IsolatedStorageFileStream("infoFile2", FileMode.OpenOrCreate,
            storage))
            using (StreamReader reader = new StreamReader(fileStream))
            {
                var line = reader.ReadLine();
                if (line != null)
                {
                    textBlock.Text = line;
                }
            }
        }
    }
}
