/*
 * Holds a service protocol's id and port in two managed fields, which the getters return
 * unchanged. It wraps no native object, so Dispose has nothing to release.
 */
using System;
using System.Runtime.InteropServices;

namespace DotNetWrapper
{
    public class DNWServiceProtocol : IDisposable
    {
        int id;
        int port;

        /// <summary>
        /// Both values are stored as given, with no range check; a negative port, for example, is
        /// kept as is.
        /// </summary>
        public DNWServiceProtocol(int id, int port)
        {
            this.id = id;
            this.port = port;
        }

        unsafe void destroy()
        {
        }

        public int GetId()
        {
            return id;
        }

        public int GetPort()
        {
            return port;
        }

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {

            if (disposing)
            {
                destroy();
            }
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
