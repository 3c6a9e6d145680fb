using System;
using System.ComponentModel;
using System.Xml.Serialization;
using CodeGeneration;
using WPFCommonViewModel.ViewModel;

namespace SnagitCommonDotNet.ProgramOutput
{
    /// <summary>
    /// Saved to the settings file, so a renamed public property changes the stored format.
    /// </summary>
    [Serializable]
    [GenerateInteropDataObject]
    public class ProgramOutputSettings : ViewModelBase
    {
        #region Fields
        private string _executable;
        private string _displayName;
        /// <summary>
        /// The default passes the capture path in quotes so paths with spaces reach the program as
        /// one argument.
        /// </summary>
        private string _parameters = "\"<CaptureFilename>\"";
        private bool _isImageOutput = true;
        private bool _isVideoOutput;
        private bool _isAnimatedGIFOutput;
        #endregion

        /// <summary>
        /// Compare the string properties of the “other” to make sure this settings object
        /// is the same as the “other” as far as the ini file is concerned.
        /// This comparison will be used by the config UI to determine if a program
        /// entry in the ini file can be used to represent the same settings shown in the UI.
        /// </summary>
        /// <param name="other">The other ProgramOutputSettings object.</param>
        /// <returns>True if the the two ProgramOutputSettings are consistent, false if otherwise.</returns>
        public bool IsConsistent(ProgramOutputSettings other)
        {
            // DisplayName and the output flags are ignored here; two entries match when they would
            // launch the same command.
            if (other == null)
            {
                return false;
            }

            if (Executable != other.Executable)
            {
                return false;
            }

            if (Parameters != other.Parameters)
            {
                return false;
            }

            return true;
        }

        public string Executable
        {
            get => _executable;
            set => SetProperty(ref _executable, value);
        }

        public string DisplayName
        {
            get => _displayName;
            set => SetProperty(ref _displayName, value);
        }

        public string Parameters
        {
            get => _parameters;
            set => SetProperty(ref _parameters, value);
        }

        public bool IsImageOutput
        {
            get => _isImageOutput;
            set
            {
                // OutputType is computed from these flags, so each flag change also announces it.
                if (SetProperty(ref _isImageOutput, value))
                {
                    OnPropertyChanged(nameof(OutputType));
                }
            }
        }

        public bool IsVideoOutput
        {
            get => _isVideoOutput;
            set
            {
                if (SetProperty(ref _isVideoOutput, value))
                {
                    OnPropertyChanged(nameof(OutputType));
                }
            }
        }

        public bool IsAnimatedGIFOutput
        {
            get => _isAnimatedGIFOutput;
            set
            {
                if (SetProperty(ref _isAnimatedGIFOutput, value))
                {
                    OnPropertyChanged(nameof(OutputType));
                }
            }
        }

        // This is a helper property to present the independent output checkboxes as a single
        // dropdown value, so that nothing else has to understand the separate checkboxes
        // that we allow the user to set in the configuration.
        [XmlIgnore]
        [CodeGenerationIgnore]
        public OutputType OutputType
        {
            get
            {
                // Image plus video wins over the other checks, so a program with all three flags
                // set reports ImageAndVideo.
                if (IsImageOutput && IsVideoOutput)
                {
                    return OutputType.ImageAndVideo;
                }
                if (IsImageOutput)
                {
                    return OutputType.Image;
                }
                if (IsAnimatedGIFOutput)
                {
                    return OutputType.AnimatedGIF;
                }

                // With no flag set the result is Video, not a separate none value.
                return OutputType.Video;
            }

            set
            {
                if (value == OutputType.Image)
                {
                    IsImageOutput = true;
                    IsAnimatedGIFOutput = false;
                    IsVideoOutput = false;
                }
                else if (value == OutputType.AnimatedGIF)
                {
                    // AnimatedGIF also switches video on, so such a program is listed for both
                    // video and GIF shares.
                    IsImageOutput = false;
                    IsAnimatedGIFOutput = true;
                    IsVideoOutput = true;
                }
                else if (value == OutputType.Video)
                {
                    IsImageOutput = false;
                    IsAnimatedGIFOutput = false;
                    IsVideoOutput = true;
                }
                else
                {
                    // ImageAndVideo and any unknown value set all three flags.
                    IsImageOutput = true;
                    IsAnimatedGIFOutput = true;
                    IsVideoOutput = true;
                }
            }
        }
    }
}
