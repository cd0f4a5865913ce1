namespace WindowsFormsApplication1
{
    using System;
    using System.Runtime.InteropServices;
    
    // Generic
    public enum CultureInfoRef
    {
        /// <summary>
        /// These are Windows primary language ids: 0x09 English, 0x0c French, 0x07 German, 0x10
        /// Italian, 0x0A Spanish.
        /// </summary>
        ENGLISH = 0x09,
        FRENCH = 0x0c,
        DEUTCH = 0x07,
        ITALIAN = 0x10,
        SPANISH = 0x0A
    }

    // Generic
    public enum EventSize
    {
        STANDARD = 12,
        MINI = 6
    }

    // Generic
    public enum RelaySize
    {
        STDWIDTH = 12,
        STDHEIGHT = 5
    }

    // Generic
    public enum TypesOfEventProgress
    {
        EP_NONE = 0,
        EP_LINEAR = 1
    };

    // Generic
    public enum UILanguages
    {
        DEFAULT = 0,        // considered such (confusing with the one below !?)
        ENGLISH = 1,
        FRENCH = 2,
        GERMAN = 3,
        ITALIAN = 4,
        SPANISH = 5
    };

    // Types of file WAV or MP3
    public enum TypesOfFile
    {
        UNKNOWN = 0,
        WAV = 1,
        MP3 = 2
    }

    public enum TypesHeaderLenght
    {
        HL_PK2 = 26};

    // I had to use this construct because i did not succed to build a structure with an union
    // and serialize it correctly for soooo doing serailzation and deserialization is kind of
    // tricky...
    // Yop homemade UNION in C#...
    // This done, i need to make sure the system is Little-Endian type
    // exemple ...
    [StructLayout(LayoutKind.Explicit)]
    public struct TypeIntToWord
    {
        // Assuming in that case that the machine is Little-Endian Type
        [FieldOffset(0)]
        public int MyInteger; // 4

        /// <summary>
        /// The four bytes overlay MyInteger. On a little-endian machine 0x12345678 gives LLSB=0x78,
        /// HLSB=0x56, LMSB=0x34 and HMSB=0x12.
        /// </summary>
        [FieldOffset(0)]
        public byte LLSB;

        [FieldOffset(1)]
        public byte HLSB;

        [FieldOffset(2)]
        public byte LMSB;

        [FieldOffset(3)]
        public byte HMSB;

    }

    public enum BitDepthOfFile
    {
        UNKNOWN = 000,
        /// <summary>
        /// The value is the bit depth itself: 0x10 = 16 bits.
        /// </summary>
        BITDEPTH16 = 0x10
    }
    public enum BiteRateOfFile
    {
        UNKNOWN = 000,
        /// <summary>
        /// Each value is the bit rate in kbit/s, e.g. 0x20 = 32 and 0x140 = 320.
        /// </summary>
        BITRATE32 = 0x20,
        BITRATE64 = 0x40,
        BITRATE96 = 0x60,
        BITRATE112 = 0x70,
        BITRATE128 = 0x80,
        BITRATE160 = 0xA0,
        BITRATE192 = 0xC0,
        BITRATE224 = 0xE0,
        BITRATE256 = 0x100,
        BITRATE320 = 0x140
    }

    public enum ChannelsOfFile
    {
        UNKNOWN = 000,
        /// <summary>
        /// The value is the channel count.
        /// </summary>
        MONO = 0x01,
        STEREO = 0x02
    }
    
    public enum SampleRateOfFile
    {
        UNKNOWN = 00000,
        /// <summary>
        /// Each value is the rate in Hz: 0xAC44 = 44100, 0xBB80 = 48000, 0x17700 = 96000.
        /// </summary>
        SAMPLERATE44 = 0xAC44,
        SAMPLERATE48 = 0xBB80,
        SAMPLERATE96 = 0x17700
    }


    public enum PlayState
    {
        Stopped,
        Paused,
        Running,
        Init
    };

}
