/*
 * Builds a peak (waveform overview) file beside a WAV or MP3 file and shows progress in a small
 * dialog. When the form is shown, StartCreateWaveForm checks the header of any existing .pk2 file
 * against the audio file's extension and last-write time. It then opens the audio through
 * CreateInputStream, which fills the format labels and wraps a 32-bit float stream in a
 * MeteringStream. If the header is missing or stale, ReadWaveForm reads the whole stream so that
 * each metering event appends per-channel peak bytes to ListOfPeakData, and CreateFilePeak writes
 * a 26-byte header followed by those bytes. Both streams are closed when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using NAudio.Wave;
using System.IO;

namespace WindowsFormsApplication1
{
    public partial class AudioPlaybackForm : Form
    {
        /// <summary>
        /// Each character is stored as one byte at header offsets 0–3, so this must stay exactly
        /// four characters.
        /// </summary>
        public const string PeakFileMarker = "PEAK";
        /// <summary>
        /// Stored as four single-byte characters at header offsets 4–7; it must stay four
        /// characters long.
        /// </summary>
        public const string PeakFileVersion = "1.00";
        /// <summary>
        /// The peak file sits beside the audio file with the same base name, e.g. song.wav gives
        /// song.pk2.
        /// </summary>
        public const string peak_extension = ".pk2";

        /// <summary>
        /// Cast to int and returned by StartCreateWaveForm, then tested in AudioPlaybackForm_Shown.
        /// </summary>
        public enum TypesOfError
        {
            NOERROR,
            NOFILE,
            UNSUPPORTED
        }
        //
        private WaveStream mainOutputStream;
        private WaveChannel32 volumeStream;
        /// <summary>
        /// Set in ReadWaveForm as BitsPerSample × Channels and used to size the read chunk.
        /// </summary>
        private int bytesPerSample;
        /// <summary>
        /// MeteringStream gets 65536 / 512 = 128 samples per StreamVolume event, so a larger value
        /// gives finer peaks.
        /// </summary>
        private int zoomfactor = 512;
        //
        private int samplesPerPixel = 4096;
        /// <summary>
        /// Filled by meteringStream_StreamVolume while ReadWaveForm reads, then written after the
        /// header by CreateFilePeak.
        /// </summary>
        private List<byte> ListOfPeakData = new List<byte>();
        //
        private byte[] waveData;
        /// <summary>
        /// Byte length of the 32-bit float stream; it drives the duration display and the read
        /// bounds in ReadWaveForm.
        /// </summary>
        private long TotalFileLength;
        public string PercentSuffix = "%";

        public AudioPlaybackForm()
        {
            // SetLanguageToUI runs after InitializeComponent so the localized title replaces the
            // designer's text.
            InitializeComponent();
            SetLanguageToUI();
        }
        //
        public int StartCreateWaveForm()
        {
            // Returns a TypesOfError value: NOFILE when there is no file name, and UNSUPPORTED
            // when the file cannot be opened as supported audio.
            progressBar1.Value = 0;
            if (string.IsNullOrEmpty(fileName))
            {
                return (int)TypesOfError.NOFILE;
            }
            // A rebuild is assumed unless an existing peak file passes every check below.
            bool bCreatePeakFile = true;
            string PeakFileName = Path.ChangeExtension(fileName, peak_extension);
            if (File.Exists(PeakFileName))
            {
                bCreatePeakFile = false;
                byte[] data = new byte[(int)TypesHeaderLenght.HL_PK2];
                FileStream peakFile = File.OpenRead(PeakFileName);
                // A file shorter than the header leaves the remaining buffer bytes zero for the
                // comparisons below.
                peakFile.Read(data, 0, data.Length);
                peakFile.Close();
                // Every check runs, and any single mismatch is enough to force a rebuild.
                if (data[0] != (byte)PeakFileMarker[0])
                {
                    bCreatePeakFile = true;
                }
                if (data[1] != (byte)PeakFileMarker[1])
                {
                    bCreatePeakFile = true;
                }
                if (data[2] != (byte)PeakFileMarker[2])
                {
                    bCreatePeakFile = true;
                }
                if (data[3] != (byte)PeakFileMarker[3])
                {
                    bCreatePeakFile = true;
                }
                if (data[4] != (byte)PeakFileVersion[0])
                {
                    bCreatePeakFile = true;
                }
                if (data[5] != (byte)PeakFileVersion[1])
                {
                    bCreatePeakFile = true;
                }
                if (data[6] != (byte)PeakFileVersion[2])
                {
                    bCreatePeakFile = true;
                }
                if (data[7] != (byte)PeakFileVersion[3])
                {
                    bCreatePeakFile = true;
                }
                // The extension is compared as four characters including the dot, e.g. ".mp3".
                string fileext = Path.GetExtension(fileName);
                if (data[8] != (byte)fileext[0])
                {
                    bCreatePeakFile = true;
                }
                if (data[9] != (byte)fileext[1])
                {
                    bCreatePeakFile = true;
                }
                if (data[10] != (byte)fileext[2])
                {
                    bCreatePeakFile = true;
                }
                if (data[11] != (byte)fileext[3])
                {
                    bCreatePeakFile = true;
                }
                // Each write-time field is read back as a 16-bit value, so saving the audio file
                // again changes its time and forces a new peak file.
                DateTime dt = File.GetLastWriteTime(fileName);
                if (BitConverter.ToInt16(data, 12) != dt.Day)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 14) != dt.Month)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 16) != dt.Year)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 18) != dt.Hour)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 20) != dt.Minute)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 22) != dt.Second)
                {
                    bCreatePeakFile = true;
                }
                if (BitConverter.ToInt16(data, 24) != dt.Millisecond)
                {
                    bCreatePeakFile = true;
                }
            }
            // The stream is opened even when the peak file is current, because this call also sets
            // the Media_* fields and the format labels.
            mainOutputStream = CreateInputStream(fileName);
            if (mainOutputStream == null)
            {
                return (int)TypesOfError.UNSUPPORTED;
            }
            // ReadWaveForm must run first, since CreateFilePeak writes what the metering events
            // collected during the read.
            if (bCreatePeakFile)
            {
                ReadWaveForm();
                CreateFilePeak();
            }
            return (int)TypesOfError.NOERROR;
        }
        //
        public string fileName;
        public BitDepthOfFile Media_BitDepth;
        public SampleRateOfFile Media_SampleRate;
        public ChannelsOfFile Media_Channels;
        public TypesOfFile Media_Type;
        //
        private WaveStream CreateInputStream(string fileName)
        {
            // EndsWith here is case-sensitive, so "SONG.WAV" falls through to the final else and
            // yields UNSUPPORTED.
            if (fileName.EndsWith(".wav"))
            {
                var readerStream = new WaveFileReader(fileName);
                Media_BitDepth = (BitDepthOfFile)readerStream.WaveFormat.BitsPerSample;
                Media_SampleRate = (SampleRateOfFile)readerStream.WaveFormat.SampleRate;
                Media_Channels = (ChannelsOfFile)readerStream.WaveFormat.Channels;
                Media_Type = TypesOfFile.WAV;
                //
                if (!Enum.IsDefined(typeof(BitDepthOfFile), Media_BitDepth) || Media_BitDepth == 0 ||
                    !Enum.IsDefined(typeof(SampleRateOfFile), Media_SampleRate) || Media_SampleRate == 0 ||
                    !Enum.IsDefined(typeof(ChannelsOfFile), Media_Channels) || Media_Channels == 0 ||
                    !Enum.IsDefined(typeof(TypesOfFile), Media_Type) || Media_Type == 0)
                {
                    readerStream.Close();
                    return null;
                }
                // WaveChannel32 turns the PCM source into 32-bit float samples, which the duration
                // formula relies on.
                volumeStream = new WaveChannel32(readerStream);
                TotalFileLength = volumeStream.Length;
            }
            else if (fileName.EndsWith(".mp3"))
            {
                // Bit depth is not read from the MP3 reader; it is taken after decoding to PCM
                // further down.
                var readerStream = new Mp3FileReader(fileName);
                Media_SampleRate = (SampleRateOfFile)readerStream.WaveFormat.SampleRate;
                Media_Channels = (ChannelsOfFile)readerStream.WaveFormat.Channels;
                Media_Type = TypesOfFile.MP3;
                //
                if (!Enum.IsDefined(typeof(SampleRateOfFile), Media_SampleRate) || Media_SampleRate == 0 ||
                     !Enum.IsDefined(typeof(ChannelsOfFile), Media_Channels) || Media_Channels == 0 ||
                     !Enum.IsDefined(typeof(TypesOfFile), Media_Type) || Media_Type == 0)
                {
                    readerStream.Close();
                    return null;
                }
                // CreatePcmStream decodes to PCM, and BlockAlignReductionStream lets reads and
                // positions ignore the decoder's block boundaries.
                var convertWaveStream = WaveFormatConversionStream.CreatePcmStream(readerStream);
                var blockAlignedStream = new BlockAlignReductionStream(convertWaveStream);

                Media_BitDepth = (BitDepthOfFile)convertWaveStream.WaveFormat.BitsPerSample;
                if (!Enum.IsDefined(typeof(BitDepthOfFile), Media_BitDepth) || Media_BitDepth == 0)
                {
                    blockAlignedStream.Close();
                    readerStream.Close();
                    return null;
                }
                volumeStream = new WaveChannel32(blockAlignedStream);
                TotalFileLength = volumeStream.Length;
            }
            else
            {
                return null;
            }
            //
            this.label2.Text = TextStrings.StringAudioPlayBackWindow01 + Media_Type.ToString();
            this.label3.Text = TextStrings.StringAudioPlayBackWindow02 + Convert.ToString((int)Media_SampleRate) + " Hz, "
                + Convert.ToString((int)Media_BitDepth) + " bit, " + Media_Channels.ToString() + "";

            int h = 0;
            int m = 0;
            int s = 0;
            int ms = 0;
            double d = 0;

            // The 32-bit float stream is always stereo. Example: 10,584,000 bytes at 44100 Hz, 2
            // channels and 4 bytes per sample gives 30 seconds.
            d = (double)TotalFileLength / (int)Media_SampleRate / volumeStream.WaveFormat.Channels / 4; // in seconds
            // Example: d = 3725.5 gives h = 1, m = 2, s = 5, ms = 500, shown as 01:02:05,500.
            h = (int)(d / 3600);
            m = (int)((d - (h * 3600)) / 60);
            s = (int)(d - ((h * 3600) + (m * 60)));
            ms = (int)((d - ((h * 3600) + (m * 60) + s)) * 1000);
            this.label4.Text = TextStrings.StringAudioPlayBackWindow03 + string.Format("{0:00}:{1:00}:{2:00},{3:000}", h, m, s, ms) + " (" + TotalFileLength.ToString() + " samples)";
            //
            label2.Refresh();
            label3.Refresh();
            label4.Refresh();
            //
            MeteringStream outputStreamMetering = new MeteringStream(volumeStream, 65536 / zoomfactor);
            outputStreamMetering.StreamVolume += new EventHandler<StreamVolumeEventArgs>(meteringStream_StreamVolume);
            return outputStreamMetering;
        }

        private void meteringStream_StreamVolume(object sender, StreamVolumeEventArgs e)
        {
            // A peak of 0.5 becomes (byte)127.5 = 127; channel 0 then channel 1 are interleaved in
            // the list.
            ListOfPeakData.Add((byte)(255 * e.MaxSampleValues[0]));
            if (e.MaxSampleValues.Length > 1)
            {
                ListOfPeakData.Add((byte)(255 * e.MaxSampleValues[1]));
            }
        }
        //
        private void CloseWaveOut()
        {
            // The null check on mainOutputStream also covers the case where CreateInputStream
            // returned null.
            if (mainOutputStream != null)
            {
                volumeStream.Close();
                volumeStream = null;
                mainOutputStream.Close();
                mainOutputStream = null;
            }
        }

        private void AudioPlaybackForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            CloseWaveOut();
        }
        //
        public void ReadWaveForm()
        {
            // Chunk size is samplesPerPixel × BitsPerSample × Channels; for the 32-bit stereo
            // stream that is 4096 × 32 × 2 = 262,144 bytes.
            bytesPerSample = mainOutputStream.WaveFormat.BitsPerSample * mainOutputStream.WaveFormat.Channels;
            waveData = new byte[samplesPerPixel * bytesPerSample];
            // Reading starts at the beginning so every metering event from the whole file reaches
            // ListOfPeakData.
            mainOutputStream.Position = 0;
            //

            int bytesRead = 1; //Предварительно  устанавливаем 1 запись
            int bytesToBeRead = samplesPerPixel * bytesPerSample;
            int iCurentPositionInPercent = 0;

            // The bytes read into waveData are not used; the reads exist to trigger the metering
            // events.
            while (bytesRead != 0)
            {
                iCurentPositionInPercent = (int)(mainOutputStream.Position * 100 / mainOutputStream.Length); // в процентах
                // Keeps the value within ProgressBar's range, which throws above Maximum.
                if (iCurentPositionInPercent <= progressBar1.Maximum)
                {
                    progressBar1.Value = iCurentPositionInPercent;
                }
                this.label1.Text = Convert.ToString(progressBar1.Value) + PercentSuffix;
                // Refresh is needed because this loop blocks the UI thread and no paint messages
                // are processed.
                label1.Refresh();

                bytesRead = mainOutputStream.Read(waveData, 0, bytesToBeRead);
                if (bytesRead == 0) return;
                if (mainOutputStream.Position >= TotalFileLength)
                {
                    return;
                }
                // Example: TotalFileLength 10,584,000 at position 10,485,760 trims the last read
                // to 98,240 bytes.
                if ((mainOutputStream.Position + bytesToBeRead) >= TotalFileLength)
                {
                    bytesToBeRead = (int)(TotalFileLength - mainOutputStream.Position);
                }
            }
        }
        //
        public void CreateFilePeak()
        {
            this.label1.Text = TextStrings.StringAudioPlayBackWindow04;
            // The header is 4 marker + 4 version + 4 extension + 7 two-byte time fields = 26
            // bytes.
            byte[] data = new byte[ListOfPeakData.Count + (4 + 4 + 4 + 2 + 2 + 2 + 2 + 2 + 2 + 2)];
            //File Marker:
            data[0] = (byte)PeakFileMarker[0];
            data[1] = (byte)PeakFileMarker[1];
            data[2] = (byte)PeakFileMarker[2];
            data[3] = (byte)PeakFileMarker[3];
            //File Version:
            data[4] = (byte)PeakFileVersion[0];
            data[5] = (byte)PeakFileVersion[1];
            data[6] = (byte)PeakFileVersion[2];
            data[7] = (byte)PeakFileVersion[3];
            //Audio File Extension:
            string fileext = Path.GetExtension(fileName);
            data[8] = (byte)fileext[0];
            data[9] = (byte)fileext[1];
            data[10] = (byte)fileext[2];
            data[11] = (byte)fileext[3];
            // Write Time:
            DateTime dt = File.GetLastWriteTime(fileName);
            // Only the first two bytes of each int are kept, matching the ToInt16 reads in
            // StartCreateWaveForm.
            byte[] fragment = BitConverter.GetBytes(dt.Day);
            data[12] = fragment[0];
            data[13] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Month);
            data[14] = fragment[0];
            data[15] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Year);
            data[16] = fragment[0];
            data[17] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Hour);
            data[18] = fragment[0];
            data[19] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Minute);
            data[20] = fragment[0];
            data[21] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Second);
            data[22] = fragment[0];
            data[23] = fragment[1];
            fragment = BitConverter.GetBytes(dt.Millisecond);
            data[24] = fragment[0];
            data[25] = fragment[1];
            //
            for (int i = 1; i <= ListOfPeakData.Count; i++)
            {
                data[25 + i] = ListOfPeakData[i - 1];
            }
            string PeakFileName = Path.ChangeExtension(fileName, peak_extension);
            // WriteAllBytes replaces any existing peak file of the same name.
            File.WriteAllBytes(PeakFileName, data);
            this.label1.Text = TextStrings.StringAudioPlayBackWindow05;
        }
        //
        private void AudioPlaybackForm_Shown(object sender, EventArgs e)
        {
            // Any status but NOERROR closes the dialog with Abort.
            int playbackstartstatus = StartCreateWaveForm();
            // StartCreateWaveForm runs synchronously here, so the dialog is visible while its
            // progress bar and labels update.
            if (playbackstartstatus == (int)TypesOfError.NOERROR)
            {
                this.DialogResult = DialogResult.OK;
            }
            else
            {
                this.DialogResult = DialogResult.Abort;
            }
        }
        //
        private void SetLanguageToUI()
        {
            this.Text = TextStrings.StringAudioPlayBackWindow06;
        }
    }
}
