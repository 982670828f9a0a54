/*
 * Singleton view model for the progress display. Setting Progress rewrites the status text and the
 * percent label. Setting IsInstallationFinished switches the brushes, the percent visibility and
 * the text between a finished look and an in-progress look. Every setter raises PropertyChanged so
 * that bindings refresh, though ProgressText skips the event when its value is unchanged.
 */
using System;
using System.ComponentModel;
using System.Windows;
using System.Windows.Media;

namespace BA.Tools
{
    public sealed class ProgressHandler : INotifyPropertyChanged
    {
        /// <summary>
        /// These brushes are shared and parsed once from hex strings. The default brushes give the
        /// in-progress look, and the last brush paints the label, the bar fill and the border once
        /// installation finishes.
        /// </summary>
        private static readonly Brush _defaultLabelBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#999999"));
        private static readonly Brush _defaultProgressBarForegroundBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#54C0D4"));
        private static readonly Brush _defaultProgressBarBorderBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#B4B4B4"));
        private static readonly Brush _InstallationFinishedBrush = new SolidColorBrush((Color)ColorConverter.ConvertFromString("#39AF30"));
        public Brush LabelBrush
        {
            get => _LabelBrush;
            set
            {
                _LabelBrush = value;
                OnPropertyChanged("LabelBrush");
            }
        }
        public Brush ProgressBarForegroundBrush
        {
            get => _ProgressBarForegroundBrush;
            set
            {
                _ProgressBarForegroundBrush = value;
                OnPropertyChanged("ProgressBarForegroundBrush");
            }
        }
        public Brush ProgressBarBorderBrush
        {
            get => _ProgressBarBorderBrush;
            set
            {
                _ProgressBarBorderBrush = value;
                OnPropertyChanged("ProgressBarBorderBrush");
            }
        }
        public Visibility IsPercentVisible
        {
            get => _IsPercentVisible;
            set
            {
                _IsPercentVisible = value;
                OnPropertyChanged("IsPercentVisible");
            }
        }
        public event PropertyChangedEventHandler PropertyChanged;
        public void OnPropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        private Visibility _IsPercentVisible;
        private string _progressText;
        public string ProgressText
        {
            get => _progressText;
            set
            {
                // Equal text returns early, so repeated updates from Progress that produce the
                // same text raise no change event.
                if (_progressText == value)
                    return;

                _progressText = value;
                OnPropertyChanged("ProgressText");
            }
        }

        private bool _IsInstallationFinished;
        private Brush _LabelBrush = _defaultLabelBrush;
        private Brush _ProgressBarForegroundBrush = _defaultProgressBarForegroundBrush;
        private Brush _ProgressBarBorderBrush = _defaultProgressBarBorderBrush;
        public bool IsInstallationFinished
        {
            get => _IsInstallationFinished;
            set
            {
                _IsInstallationFinished = value;

                // True collapses the percent label, applies the finished brush to all three
                // brushes and replaces the text. False restores the default brushes and makes the
                // percent visible, but leaves ProgressText as it was.
                if (_IsInstallationFinished)
                {
                    IsPercentVisible = Visibility.Collapsed;
                    LabelBrush = _InstallationFinishedBrush;
                    ProgressBarForegroundBrush = _InstallationFinishedBrush;
                    ProgressBarBorderBrush = _InstallationFinishedBrush;
                    ProgressText = Localization.GetString(Enums.LOCALIZATION_KEY.INSTALLATION_FINISHED);
                }
                else
                {
                    IsPercentVisible = Visibility.Visible;
                    LabelBrush = _defaultLabelBrush;
                    ProgressBarForegroundBrush = _defaultProgressBarForegroundBrush;
                    ProgressBarBorderBrush = _defaultProgressBarBorderBrush;
                }
            }
        }

        private int _progress;
        /// <summary>
        /// A later Progress update overwrites ProgressText, which replaces the finished text
        /// written by IsInstallationFinished.
        /// </summary>
        public int Progress
        {
            get => _progress;
            set
            {
                _progress = value;

                // The base text is chosen on every update from whether
                // BootstrapperLaunchActionHandler reports that install is enabled.
                var progressText = Localization.GetString((BootstrapperLaunchActionHandler.IsInstallEnabled())
                    ? Enums.LOCALIZATION_KEY.INSTALLING
                    : Enums.LOCALIZATION_KEY.UNINSTALLING);

                // From 80 upward, the almost-done text is appended after a space. For example, 79
                // shows only the base text, while 80 shows the base text followed by the
                // almost-done text.
                if (_progress < 80)
                {
                    ProgressText = progressText;
                }
                else
                {
                    ProgressText = string.Format("{0} {1}", progressText,
                        Localization.GetString(Enums.LOCALIZATION_KEY.ALMOST_DONE));
                }

                OnPropertyChanged("Progress");
                
                // The percent label is built from the stored value, so 42 becomes "42%". It is
                // refreshed after the Progress notification.
                ProgressFormatValue = string.Format("{0}%", _progress);
            }
        }

        private string _progressFormatValue;
        public string ProgressFormatValue
        {
            get => _progressFormatValue;
            // The setter is private, so only the Progress setter writes this label.
            private set
            {
                _progressFormatValue = value;
                OnPropertyChanged("ProgressFormatValue");
            }
        }

        /// <summary>
        /// Lazy&lt;T&gt; uses thread-safe creation by default, so concurrent first calls to
        /// Instance still build a single handler.
        /// </summary>
        private static readonly Lazy<ProgressHandler> lazy = new Lazy<ProgressHandler>(() => new ProgressHandler());

        /// <summary>
        /// The constructor is private, so Instance is the only way to get a handler. Setting
        /// IsInstallationFinished to false applies the default brushes and makes the percent
        /// visible.
        /// </summary>
        private ProgressHandler()
        {
            IsPercentVisible = Visibility.Visible;
            IsInstallationFinished = false;
        }

        public static ProgressHandler Instance  { get { return lazy.Value; } }
    }
}
