using System;
using System.Windows.Forms;
using USBConfiguration;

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
    public static extern void Sleep(uint milliseconds);
    /// <summary>
    /// Fills handle with a device handle for device number device_number; that handle must later be
    /// passed to SI_Close.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Open", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Open(uint device_number,void** handle);

    /// <summary>
    /// Reports through the two uint pointers how much data is waiting on the open handle, so a read
    /// can be sized or skipped.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_CheckRXQueue", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_CheckRXQueue(void* handle, uint* bytes_in_queue, uint* queue_status);
    
    /// <summary>
    /// Releases a handle obtained from SI_Open; using the handle afterwards is invalid.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Close", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Close(void* handle);

    /// <summary>
    /// Millisecond tick count that wraps after about 49.7 days, so compare intervals by unsigned
    /// subtraction, not by ordering two raw values.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("kernel32.dll", EntryPoint = "GetTickCount", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static extern uint GetTickCount();
    
    /// <summary>
    /// Reads up to bytes_to_read bytes into buffer and stores the count actually read in
    /// bytes_read; overlapped may be null for a blocking call.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Read", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Read(
      void* handle,
      void* buffer,
      uint bytes_to_read,
      uint* bytes_read,
      System.Threading.NativeOverlapped* overlapped);
    
    /// <summary>
    /// Writes bytes_to_write bytes from buffer and stores the count written in bytes_written; a
    /// count lower than bytes_to_write means a partial write.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_Write", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_Write(
      void* handle,
      void* buffer,
      uint bytes_to_write,
      uint* bytes_written,
      System.Threading.NativeOverlapped* overlapped);
    
    /// <summary>
    /// Copies the product string of device number device_number into the length-byte buffer.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_GetProductString", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_GetProductString(uint device_number, void* buffer, uint length);

    /// <summary>
    /// Stores how many matching devices are attached; device numbers passed to SI_Open range from
    /// zero to that count minus one.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("SiUSBXp.dll", EntryPoint = "SI_GetNumDevices", SetLastError = true, CallingConvention = System.Runtime.InteropServices.CallingConvention.StdCall)]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Unmanaged)]
    [System.Security.SuppressUnmanagedCodeSecurity]
    public static unsafe extern int SI_GetNumDevices(uint* num_devices);

    /// <summary>
    /// Windows Forms requires a single-threaded apartment on the UI thread.
    /// </summary>
    [System.STAThread]
    internal static int Main(string[] args)
    {
        //Minimum requirement to use Visual Styles and visual features of forms
        Application.EnableVisualStyles();
        // Must run before any form is created, otherwise it throws.
        Application.SetCompatibleTextRenderingDefault(false);

        //Start message loop
        Application.Run(new USBConfigurationForm());

        return 0;
    }
}
