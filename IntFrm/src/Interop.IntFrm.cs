/*
 * Declares the .NET view of a COM gridding component, so managed code can create it and call it
 * like an ordinary object. Three enums give the file formats, interpolation methods and settings
 * formats that are passed to it as plain integers, and the tag-prefixed enums repeat the same
 * numbers. IInterpol lists the component's methods with fixed dispatch ids, and InterpolClass
 * creates the component and routes every call to it. Most methods take no data arguments, so the
 * loaded settings, read data and interpolator stay inside the component between calls. An event
 * provider looks up the connection point through which the component sends events.
 */
namespace IntFrm
{
    
    
    /// <summary>
    /// The value travels to MakeGridFile as its integer, so the numbers must match what the
    /// component expects; a value cast from an int outside this list still reaches the component
    /// unchecked.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("32559651-7870-11D4-9BBB-00E029227730")]
    public enum TCFileType
    {
        
        ftASCII = 0,
        
        ftSurf6Asc = 1,
        
        ftSurf6Bin = 2,
        
        ftSurf7Bin = 3,
        
        ftDXF = 4,
        
        ftShape = 5,
        
        /// <summary>
        /// 255 breaks the run 0 to 5, so a loop over 0..5 misses this value and a loop up to 255
        /// hits many undefined ones.
        /// </summary>
        ftSurfer = 255,
    }

    /// <summary>
    /// Chosen once in CreateInterpolator, together with a TCSettType.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("32559653-7870-11D4-9BBB-00E029227730")]
    public enum TCIntType
    {
        
        itInvDist = 0,
        
        itKriging = 1,
        
        itNN = 2,
        
        itBL = 3,
    }

    /// <summary>
    /// The second argument of CreateInterpolator.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("32559652-7870-11D4-9BBB-00E029227730")]
    public enum TCSettType
    {
        
        stXml = 0,
        
        stASCII = 1,
    }

    /// <summary>
    /// ClassInterfaceType.None means COM sees only the IInterpolEvents interface that this class
    /// implements, not a generated class interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class IInterpolEvents_SinkHelper : IInterpolEvents
    {
        
        /// <summary>
        /// Starts at zero. In the connection point protocol, Advise hands back an int cookie and
        /// Unadvise needs that same cookie later.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink.
        /// </summary>
        internal IInterpolEvents_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }

    internal sealed partial class IInterpolEvents_EventProvider : IInterpolEvents_Event, System.IDisposable
    {
        
        /// <summary>
        /// Set once by the constructor and read by Init.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPointContainer m_ConnectionPointContainer;
        
        /// <summary>
        /// Null until Init runs, then an empty list.
        /// </summary>
        private System.Collections.ArrayList m_aEventSinkHelpers;
        
        /// <summary>
        /// Null until Init runs, then the connection point that the container returns.
        /// </summary>
        private System.Runtime.InteropServices.UCOMIConnectionPoint m_ConnectionPoint;
        
        /// <summary>
        /// Asks the container for the connection point of one events interface, keeps it, and
        /// creates an empty sink list. Both fields it sets stay null until it runs, so it must come
        /// before any code that uses them.
        /// </summary>
        private void Init()
        {
            System.Guid g = new System.Guid("D5B44044-7847-11D4-9BBB-00E029227730");
            // The Guid goes in by reference and the connection point comes back through the out
            // parameter.
            this.m_ConnectionPointContainer.FindConnectionPoint(ref g, out this.m_ConnectionPoint);
            this.m_aEventSinkHelpers = new System.Collections.ArrayList();
        }
        
        /// <summary>
        /// Only stores the container; the cast throws InvalidCastException if the object does not
        /// implement UCOMIConnectionPointContainer.
        /// </summary>
        public IInterpolEvents_EventProvider(object container)
        {
            this.m_ConnectionPointContainer = ((System.Runtime.InteropServices.UCOMIConnectionPointContainer)(container));
        }
        
        public void Dispose()
        {
            this.ReleaseSinks();
            // Stops the garbage collector from running the finalizer again for this object.
            System.GC.SuppressFinalize(this);
        }
    }

    /// <summary>
    /// ComImport with this Guid binds the interface to an existing COM interface rather than
    /// defining a new one. Each DispId must match the component's own member id for late-bound
    /// calls. The ids skip 3 to 8, 17 to 20 and 23.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("D5B44042-7847-11D4-9BBB-00E029227730")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FNonExtensible | System.Runtime.InteropServices.TypeLibTypeFlags.FOleAutomation)]
    public interface IInterpol
    {
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        void Initialize();
        
        /// <summary>
        /// A method of the component reached through DispId 2, not the .NET finalizer; calling it
        /// runs the component's code.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        void Finalize();
        
        /// <summary>
        /// The path goes over as a BSTR, and success comes back through the out bool rather than an
        /// exception.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        void LoadSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        /// <summary>
        /// Same marshalling and result as LoadSettings, under its own dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        void LoadDefaultSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        /// <summary>
        /// Same marshalling and result as LoadSettings, under its own dispatch id.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        void SaveSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        /// <summary>
        /// Takes no input, so what it reads depends on state already held by the component; unlike
        /// the settings calls, it reports an int, not a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        void ReadData(out int result);
        
        /// <summary>
        /// Takes no input and works on the data and interpolator the component already holds,
        /// reporting success through the out bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        void Interpolate(out bool result);
        
        /// <summary>
        /// Returns nothing, so a caller gets no success flag here. The enum is sent as its integer,
        /// and cols and rows go through unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        void MakeGridFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCFileType")] TCFileType file_type, [System.Runtime.InteropServices.In()] int cols, [System.Runtime.InteropServices.In()] int rows);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        void Clear();
        
        /// <summary>
        /// Both enums are passed by value as integers; the ComAliasName attributes only record the
        /// COM type names.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        void CreateInterpolator([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCIntType")] TCIntType int_type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCSettType")] TCSettType sett_type);
        
        /// <summary>
        /// Returns an int through the out parameter.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        void ShowSettings(out int result);
        
        /// <summary>
        /// Takes no arguments and returns nothing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        void TranslateSettings();
        
        /// <summary>
        /// Unlike the other calls, the result comes back as the return value; default_value is
        /// passed through for the component to use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        double GetValueAt([System.Runtime.InteropServices.In()] double x, [System.Runtime.InteropServices.In()] double y, [System.Runtime.InteropServices.In()] double default_value);
        /// <summary>
        /// The interpolator's settings: the Interpolator XML element that TranslateSettings reads.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        object Settings { get; set; }
    }

    /// <summary>
    /// ComImport with FCanCreate lets `new InterpolClass()` create the COM object from this class
    /// id. The ComSourceInterfaces string names the events interface as a list that ends in two
    /// null characters.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.GuidAttribute("B56F03D9-2571-4FD6-A4D4-344CF9A92C2B")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.ComSourceInterfacesAttribute("IntFrm.IInterpolEvents\0\0")]
    public partial class InterpolClass : IInterpol, Interpol, IInterpolEvents_Event
    {
        
        /// <summary>
        /// Extern with InternalCall: there is no managed body, and the runtime forwards each call
        /// to the COM object. The DispIds repeat those on IInterpol.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        public virtual extern void Initialize();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        public virtual extern void Finalize();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        public virtual extern void LoadSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        public virtual extern void LoadDefaultSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        public virtual extern void SaveSettings([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string path, out bool result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        public virtual extern void ReadData(out int result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        public virtual extern void Interpolate(out bool result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        public virtual extern void MakeGridFile([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string file_name, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCFileType")] TCFileType file_type, [System.Runtime.InteropServices.In()] int cols, [System.Runtime.InteropServices.In()] int rows);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        public virtual extern void Clear();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        public virtual extern void CreateInterpolator([System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCIntType")] TCIntType int_type, [System.Runtime.InteropServices.In()] [System.Runtime.InteropServices.ComAliasNameAttribute("IntFrm.TCSettType")] TCSettType sett_type);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        public virtual extern void ShowSettings(out int result);
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        public virtual extern void TranslateSettings();
        
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        public virtual extern double GetValueAt([System.Runtime.InteropServices.In()] double x, [System.Runtime.InteropServices.In()] double y, [System.Runtime.InteropServices.In()] double default_value);
    }

    /// <summary>
    /// Same names and numbers as TCFileType but without a Guid, so casting between the two by value
    /// works only while both lists stay identical.
    /// </summary>
    public enum tagTCFileType
    {
        
        ftASCII = 0,
        
        ftSurf6Asc = 1,
        
        ftSurf6Bin = 2,
        
        ftSurf7Bin = 3,
        
        ftDXF = 4,
        
        ftShape = 5,
        
        ftSurfer = 255,
    }

    /// <summary>
    /// Mirrors TCSettType value for value; both lists must be changed together.
    /// </summary>
    public enum tagTCSettType
    {
        
        stXml = 0,
        
        stASCII = 1,
    }

    /// <summary>
    /// Mirrors TCIntType value for value; both lists must be changed together.
    /// </summary>
    public enum tagTCIntType
    {
        
        itInvDist = 0,
        
        itKriging = 1,
        
        itNN = 2,
        
        itBL = 3,
    }
}
