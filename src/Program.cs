using System;using System.Windows.Forms;namespace Game2048{static class Program{[STAThread]static void Main(){Application.Run(new FormMain());}}}
