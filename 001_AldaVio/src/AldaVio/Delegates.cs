using System;

namespace AldaVio.Delegates
{
    public delegate void WCGenericEventHandler(object sender, WCGenericEventArgs e);

    /// <summary>
    /// A titled message raised to the program, e.g. an error met by a helper.
    /// </summary>
    public class WCGenericEventArgs : EventArgs
    {
        public WCGenericEventArgs(string title, string message)
        {
            Title = title;
            Message = message;
        }

        public string Title { get; private set; }
        public string Message { get; private set; }
    }

    public delegate void WCCurrentProjectChangedDelegate(object sender, WCCurrentProjectChangedEventArgs e);

    /// <summary>
    /// Raised when another project (or none) becomes the current one.
    /// </summary>
    public class WCCurrentProjectChangedEventArgs : EventArgs
    {
        public WCCurrentProjectChangedEventArgs(string projectLocation)
        {
            ProjectLocation = projectLocation;
        }

        public string ProjectLocation { get; private set; }
    }

    public delegate void ProgressEventHandler(object sender, ProgressEventArgs e);

    /// <summary>
    /// Progress of a long job: Position out of Maximum, with an optional message.
    /// </summary>
    public class ProgressEventArgs : EventArgs
    {
        public ProgressEventArgs(int maximum, int position, object message)
        {
            Maximum = maximum;
            Position = position;
            Message = message;
        }

        public int Maximum { get; private set; }
        public int Position { get; private set; }
        public object Message { get; private set; }
    }
}
