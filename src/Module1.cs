using System;
using System.Windows.Forms;
using USBConfiguration;
using _OVERLAPPED = System.Threading.NativeOverlapped;

/// <summary>
/// Thin layer over the native USB interface calls plus the program entry point; all SI_ methods
/// take raw pointers, so callers must be in an unsafe context and keep buffers pinned for the call.
/// </summary>
internal class Module1
{
    /// <summary>
    /// Blocks the calling thread for the given number of milliseconds; on the UI thread this
    /// freezes the form for that time.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "Sleep", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern void Sleep(uint p0);
    /// <summary>
    /// Fills p1 with a device handle for device number p0; that handle must later be passed to
    /// SI_Close.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Open", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Open(uint p0,void** p1);

    /// <summary>
    /// Reports through the two uint pointers how much data is waiting on the open handle, so a read
    /// can be sized or skipped.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_CheckRXQueue", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_CheckRXQueue(void* p0, uint* p1, uint* p2);
    
    /// <summary>
    /// Releases a handle obtained from SI_Open; using the handle afterwards is invalid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Close", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Close(void* p0);

    /// <summary>
    /// Millisecond tick count that wraps after about 49.7 days, so compare intervals by unsigned
    /// subtraction, not by ordering two raw values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetTickCount", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetTickCount();
    
    /// <summary>
    /// Reads up to p2 bytes into p1 and stores the count actually read in p3; p4 may be null for a
    /// blocking call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Read", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Read(
      void* p0,
      void* p1,
      uint p2,
      uint* p3,
      _OVERLAPPED* p4);
    
    /// <summary>
    /// Writes p2 bytes from p1 and stores the count written in p3; a count lower than p2 means a
    /// partial write.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Write", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Write(
      void* p0,
      void* p1,
      uint p2,
      uint* p3,
      _OVERLAPPED* p4);
    
    /// <summary>
    /// Copies the product string of device number p0 into the p2-byte buffer p1.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_GetProductString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_GetProductString(uint p0, void* p1, uint p2);

    /// <summary>
    /// Stores how many matching devices are attached; device numbers passed to SI_Open range from
    /// zero to that count minus one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_GetNumDevices", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_GetNumDevices(uint* p0);

    /// <summary>
    /// Windows Forms requires a single-threaded apartment on the UI thread.
    /// </summary>
    [System.STAThread]
    internal static int Main(string[] args)
    {
        int nRetVal = 0;

        //Minimum requirement to use Visual Styles and visual features of forms
        Application.EnableVisualStyles();
        // Must run before any form is created, otherwise it throws.
        Application.SetCompatibleTextRenderingDefault(false);

        //Start message loop
        Application.Run(new USBConfigurationForm());
            
        //Return
        nRetVal = 0;

        return nRetVal;
    }
}
