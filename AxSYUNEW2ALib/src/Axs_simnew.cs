/*
 * Wraps a COM ActiveX control as a Windows Forms control. The AxHost base creates the control from
 * its class ID, and AttachInterfaces stores the control's Is_simnew interface in a private field.
 * Every property and method then passes its arguments to that interface and returns the result
 * unchanged. Each member first checks that the field is set. If it is not, the member throws
 * InvalidActiveXStateException, naming itself and the kind of call, so a call made before the
 * control exists fails in that way rather than with a null reference.
 */
namespace AxSYUNEW2ALib
{
    using System;
    using System.ComponentModel;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    /// <summary>
    /// This GUID must match the one passed to the base constructor, since AxHost creates the COM
    /// object from that class ID.
    /// </summary>
    [AxHost.ClsidAttribute("{d4c9afb0-78b9-11d8-832c-00055d724431}")]
    [DesignTimeVisibleAttribute(true)]
    public class Axs_simnew : AxHost
    {
        
        /// <summary>
        /// Stays null until AttachInterfaces casts successfully, and every member checks it before
        /// forwarding a call.
        /// </summary>
        private SYUNEW2ALib.Is_simnew ocx;
        
        /// <summary>
        /// AxHost takes the class ID without braces and creates the underlying control itself, so
        /// the constructor does nothing more.
        /// </summary>
        public Axs_simnew() : 
                base("d4c9afb0-78b9-11d8-832c-00055d724431")
        {
        }
        
        /// <summary>
        /// Hidden serialization keeps the designer from writing this read-only runtime value into
        /// form code; DispId 4 ties it to the control's dispatch member.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(4)]
        public virtual short LastError
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("LastError", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.LastError;
            }
        }
        
        /// <summary>
        /// Same pattern as LastError, bound to dispatch ID 8 and returning the control's int value.
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [DispIdAttribute(8)]
        public virtual int IsF
        {
            get
            {
                if ((this.ocx == null))
                {
                    throw new AxHost.InvalidActiveXStateException("IsF", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.IsF;
            }
        }
        
        /// <summary>
        /// The short returned here, like the other short and int results, comes straight from the
        /// control; the wrapper neither checks nor maps it.
        /// </summary>
        public virtual short sWrite_2(int inData, string path)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("sWrite_2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.sWrite_2(inData, path);
        }
        
        public virtual short GetVersion(string inPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetVersion", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetVersion(inPath);
        }
        
        public virtual int GetID_2(string inPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetID_2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetID_2(inPath);
        }
        
        public virtual int GetID_1(string inPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("GetID_1", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.GetID_1(inPath);
        }
        
        public virtual short YRead(short address, string inPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("YRead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.YRead(address, inPath);
        }
        
        /// <summary>
        /// The argument order is data, then address, then path, which matches the order passed on
        /// to the control.
        /// </summary>
        public virtual short YWrite(short inData, short address, string inPath)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("YWrite", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.YWrite(inData, address, inPath);
        }
        
        /// <summary>
        /// Returns whatever string the control produces, including null or empty, with no
        /// interpretation.
        /// </summary>
        public virtual string FindPort_2(short start, int in_data, int verf_data)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindPort_2", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindPort_2(start, in_data, verf_data);
        }
        
        public virtual string FindPort(short start)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("FindPort", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.FindPort(start);
        }
        
        public virtual int sRead(string path)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("sRead", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.sRead(path);
        }
        
        public virtual short sWrite(int inData, string path)
        {
            if ((this.ocx == null))
            {
                throw new AxHost.InvalidActiveXStateException("sWrite", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            return this.ocx.sWrite(inData, path);
        }
        
        /// <summary>
        /// AxHost calls this once the COM object exists; GetOcx returns it, and the cast selects
        /// the Is_simnew interface.
        /// </summary>
        protected override void AttachInterfaces()
        {
            // If the cast throws, the exception is swallowed and ocx stays null, so every later
            // call raises InvalidActiveXStateException instead.
            try
            {
                this.ocx = ((SYUNEW2ALib.Is_simnew)(this.GetOcx()));
            }
            catch (System.Exception )
            {
            }
        }
    }
}
