using System;
using System.CodeDom.Compiler;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Microsoft.Win32;
using System.Windows.Threading;

namespace Numerator
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public void InitializeComponent()
        {
            this.StartupUri = new System.Uri("MainWindow.xaml", System.UriKind.Relative);
        }
        [System.STAThreadAttribute()]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("PresentationBuildTasks", "4.0.0.0")]
        public static void Main()
        {
            App app = new App();
            app.InitializeComponent();
            app.Run();
        }
    }
    public partial class MainWindow : Window
    {
         DataTable dt = new DataTable();
         private int order = 1;
         NumeratoGetNumbers Sayilarim = new NumeratoGetNumbers();

         double screenLeft;
         double screenTop;
         double screenWidth;
         double screenHeight;
        
        public MainWindow()
        {
            InitializeComponent();

            dt.TableName = "Numbers";

            dt.Columns.Add("GUID");
            dt.Columns.Add("NUMBERS", typeof(int));
            dt.Columns.Add("ORDER", typeof(int));

            screenLeft = SystemParameters.VirtualScreenLeft;
            screenTop = SystemParameters.VirtualScreenTop;
            screenWidth = SystemParameters.VirtualScreenWidth;
            screenHeight = SystemParameters.VirtualScreenHeight;
        }

        private void sayisalCekilisYapButton_Click(object sender, RoutedEventArgs e)
        {
            dt.Clear();

            foreach (var s in Sayilarim.getNumber((int)NumberTypes.Games.SayisalLoto))
            {
                dt.Rows.Add(s.Key, s.Value, order);
                order++;
            }

            dt.DefaultView.Sort = "NUMBERS ASC";
            dt = dt.DefaultView.ToTable();

            SayisalBirinciSayi.Text = dt.Rows[0].ItemArray[1].ToString();
            SayisalIkinciSayi.Text = dt.Rows[1].ItemArray[1].ToString();
            SayisalUcuncuSayi.Text = dt.Rows[2].ItemArray[1].ToString();
            SayisalDorduncuSayi.Text = dt.Rows[3].ItemArray[1].ToString();
            SayisalBesinciSayi.Text = dt.Rows[4].ItemArray[1].ToString();
            SayisalAltinciSayi.Text = dt.Rows[5].ItemArray[1].ToString();
        }

        private void SuperLotoCekilisYapButton_OnClick(object sender, RoutedEventArgs e)
        {
            dt.Clear();

            foreach (var s in Sayilarim.getNumber((int)NumberTypes.Games.SuperLoto))
            {
                dt.Rows.Add(s.Key, s.Value, order);
                order++;
            }

            dt.DefaultView.Sort = "NUMBERS ASC";
            dt = dt.DefaultView.ToTable();

            SuperLotoBirinciSayi.Text = dt.Rows[0].ItemArray[1].ToString();
            SuperLotoIkinciSayi.Text = dt.Rows[1].ItemArray[1].ToString();
            SuperLotoUcuncuSayi.Text = dt.Rows[2].ItemArray[1].ToString();
            SuperLotoDorduncuSayi.Text = dt.Rows[3].ItemArray[1].ToString();
            SuperLotoBesinciSayi.Text = dt.Rows[4].ItemArray[1].ToString();
            SuperLotoAltinciSayi.Text = dt.Rows[5].ItemArray[1].ToString();
        }

        private void OnNumaraCekilisYapButton_OnClick(object sender, RoutedEventArgs e)
        {
            dt.Clear();

            foreach (var s in Sayilarim.getNumber((int)NumberTypes.Games.OnNumara))
            {
                dt.Rows.Add(s.Key, s.Value, order);
                order++;
            }

            dt.DefaultView.Sort = "NUMBERS ASC";
            dt = dt.DefaultView.ToTable();

            OnNumaraBirinciSayi.Text = dt.Rows[0].ItemArray[1].ToString();
            OnNumaraIkinciSayi.Text = dt.Rows[1].ItemArray[1].ToString();
            OnNumaraUcuncuSayi.Text = dt.Rows[2].ItemArray[1].ToString();
            OnNumaraDorduncuSayi.Text = dt.Rows[3].ItemArray[1].ToString();
            OnNumaraBesinciSayi.Text = dt.Rows[4].ItemArray[1].ToString();
            OnNumaraAltinciSayi.Text = dt.Rows[5].ItemArray[1].ToString();
            OnNumaraYedinciSayi.Text = dt.Rows[6].ItemArray[1].ToString();
            OnNumaraSekizinciSayi.Text = dt.Rows[7].ItemArray[1].ToString();
            OnNumaraDokuzuncuSayi.Text = dt.Rows[8].ItemArray[1].ToString();
            OnNumaraOnuncuSayi.Text = dt.Rows[9].ItemArray[1].ToString();
        }

        private void SansTopuCekilisYapButton_OnClick(object sender, RoutedEventArgs e)
        {
            dt.Clear();

            foreach (var s in Sayilarim.getNumber((int)NumberTypes.Games.SansTopu))
            {
                dt.Rows.Add(s.Key, s.Value, order);
                order++;
            }

            dt.DefaultView.Sort = "NUMBERS ASC";
            dt = dt.DefaultView.ToTable();

            foreach (DataRow row in dt.Rows)
            {
                if (row.ItemArray[0].ToString() == "SAYI-PLUS")
                {
                    SansTopuAltinciSayi.Text = row["NUMBERS"].ToString();
                    row.Delete();
                    break;
                }
            }

            SansTopuBirinciSayi.Text = dt.Rows[0].ItemArray[1].ToString();
            SansTopuIkinciSayi.Text = dt.Rows[1].ItemArray[1].ToString();
            SansTopuUcuncuSayi.Text = dt.Rows[2].ItemArray[1].ToString();
            SansTopuDorduncuSayi.Text = dt.Rows[3].ItemArray[1].ToString();
            SansTopuBesinciSayi.Text = dt.Rows[4].ItemArray[1].ToString();
        }


        private void Save_Click(object sender, RoutedEventArgs e)
        {
            double screenLeft = SystemParameters.VirtualScreenLeft;
            double screenTop = SystemParameters.VirtualScreenTop;
            double screenWidth = SystemParameters.VirtualScreenWidth;
            double screenHeight = SystemParameters.VirtualScreenHeight;
            using (Bitmap bmp = new Bitmap((int)screenWidth, (int)screenHeight))
            {
                using (Graphics g = Graphics.FromImage(bmp))
                {
                    string filename = "ScreenCapture-";
                    filename += $"{DateTime.Now:ddMMyyyy-hhmmss}.png";

                    Opacity = 0;

                    g.CopyFromScreen((int)screenLeft, (int)screenTop, 0, 0, bmp.Size);

                    var saveFileDialog = new SaveFileDialog()
                    {
                        Filter = "All files (*.*)|*.*",
                        Title = "Save a file",
                        FileName = filename
                    };

                    if (saveFileDialog.ShowDialog() == true)
                    {
                        bmp.Save(saveFileDialog.FileName);
                    }

                    Opacity = 1;
                }
            }
        }

        private void KapatButton_OnClick(object sender, RoutedEventArgs e)
        {
            Application.Current.Shutdown();
        }
    }
}
