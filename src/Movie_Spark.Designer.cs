namespace MovieStart
{
    partial class Movie_Spark
    {
        private void InitializeComponent()
        {
            this.PlayButton = new System.Windows.Forms.Label();
            this.Title1 = new System.Windows.Forms.Label();
            this.Title2 = new System.Windows.Forms.Label();
            this.playerButton = new System.Windows.Forms.Label();
            this.codecButton = new System.Windows.Forms.Label();
            this.subButton = new System.Windows.Forms.Label();
            this.exitButton = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Title1
            // 
            this.Title1.AutoSize = true;
            this.Title1.Location = new System.Drawing.Point(24, 16);
            this.Title1.Name = "Title1";
            this.Title1.Text = "On this disc:";
            // 
            // Title2
            // 
            this.Title2.AutoSize = true;
            this.Title2.Location = new System.Drawing.Point(24, 40);
            this.Title2.Name = "Title2";
            this.Title2.Text = "Movie";
            // 
            // PlayButton
            // 
            this.PlayButton.AutoSize = true;
            this.PlayButton.Location = new System.Drawing.Point(24, 80);
            this.PlayButton.Name = "PlayButton";
            this.PlayButton.Text = "Play the movie";
            this.PlayButton.Click += new System.EventHandler(this.PlayButton_Click);
            // 
            // playerButton
            // 
            this.playerButton.AutoSize = true;
            this.playerButton.Location = new System.Drawing.Point(24, 104);
            this.playerButton.Name = "playerButton";
            this.playerButton.Text = "Install the player";
            this.playerButton.Click += new System.EventHandler(this.playerButton_Click);
            // 
            // codecButton
            // 
            this.codecButton.AutoSize = true;
            this.codecButton.Location = new System.Drawing.Point(24, 128);
            this.codecButton.Name = "codecButton";
            this.codecButton.Text = "Install the codec";
            this.codecButton.Click += new System.EventHandler(this.codecButton_Click);
            // 
            // subButton
            // 
            this.subButton.AutoSize = true;
            this.subButton.Location = new System.Drawing.Point(24, 152);
            this.subButton.Name = "subButton";
            this.subButton.Text = "Install the subtitle program";
            this.subButton.Click += new System.EventHandler(this.subButton_Click);
            // 
            // exitButton
            // 
            this.exitButton.AutoSize = true;
            this.exitButton.Location = new System.Drawing.Point(24, 176);
            this.exitButton.Name = "exitButton";
            this.exitButton.Text = "Exit";
            this.exitButton.Click += new System.EventHandler(this.exitButton_Click);
            // 
            // Movie_Spark
            // 
            this.ClientSize = new System.Drawing.Size(320, 216);
            this.Controls.Add(this.PlayButton);
            this.Controls.Add(this.Title1);
            this.Controls.Add(this.Title2);
            this.Controls.Add(this.playerButton);
            this.Controls.Add(this.codecButton);
            this.Controls.Add(this.subButton);
            this.Controls.Add(this.exitButton);
            this.Name = "Movie_Spark";
            this.Text = "Movie Start";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
