// Stand-in for an app's installer, served by the server stand-in's software store (seed.json "apps", file
// appstore-notes-setup.exe) and started by the app store after its download: a window that names the file it was
// started as and its arguments (the app's install command), closed by its button.
using System;
using System.Windows.Forms;

public static class AppInstaller
{
    [STAThread]
    public static void Main(string[] args)
    {
        var close = new Button { Text = "Close", Dock = DockStyle.Bottom };
        close.Click += (s, e) => Application.Exit();
        Application.Run(new Form
        {
            Text = "Setup",
            ClientSize = new System.Drawing.Size(360, 90),
            StartPosition = FormStartPosition.CenterScreen,
            Controls =
            {
                new Label { Text = $"Installed: {System.IO.Path.GetFileName(Application.ExecutablePath)} {string.Join(" ", args)}", Dock = DockStyle.Top, Height = 50, TextAlign = System.Drawing.ContentAlignment.MiddleCenter },
                close,
            },
        });
    }
}
