/*
 * Gives test code reflective access to the non-public members of the
 * LinqToTwitter.Common.ReaderWriterLock class. A static PrivateType finds the target type once, by
 * assembly name and type name. Each wrapper instance holds a PrivateObject around one real lock,
 * and every method or property forwards to it by member name. Each call passes a Type array, which
 * picks the overload, and an object array of boxed arguments. Lock state lives only in the wrapped
 * object, so a test can acquire and release through these wrappers and read or overwrite counters
 * and wait events between calls.
 */
namespace LinqToTwitter.Common {
    
    /// <summary>
    /// ShadowingAttribute names the full type this wrapper stands for; on members, the attribute
    /// string names the shadowed member, and where an "@" suffix appears it matches the number of
    /// arguments the wrapper passes.
    /// </summary>
    [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LinqToTwitter.Common.ReaderWriterLock")]
    public class ReaderWriterLock_Accessor : Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow {
        
        /// <summary>
        /// Shared by every accessor instance and assigned once in the static constructor;
        /// ShadowedType and AttachShadow both read it, and the static constructor guarantees it is
        /// set before either can run.
        /// </summary>
        protected static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType m_privateType;
        
        static ReaderWriterLock_Accessor() {
            // The type is looked up by its assembly display name and full type name; if that
            // assembly or type cannot be resolved, type initialization fails and every member of
            // this accessor throws TypeInitializationException.
            m_privateType = new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType("LinqToTwitter, Version=2.0.24.0, Culture=neutral, PublicKeyToken=957107be965c25d9", "LinqToTwitter.Common.ReaderWriterLock");
        }
        
        /// <summary>
        /// Wraps an existing PrivateObject; all instance members reach the real lock through the
        /// base class's m_privateObject, so the argument must already target a ReaderWriterLock.
        /// </summary>
        public ReaderWriterLock_Accessor(Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject a) : 
                base(a) {
        }

        public static Microsoft.VisualStudio.TestTools.UnitTesting.PrivateType ShadowedType {
            get {
                return m_privateType;
            }
        }
        
        /// <summary>
        /// The usual entry point for tests: pairs a real lock instance with the cached PrivateType,
        /// so reads and writes through the returned accessor act on that same object.
        /// </summary>
        public static ReaderWriterLock_Accessor AttachShadow(object a) {
            return new ReaderWriterLock_Accessor(new Microsoft.VisualStudio.TestTools.UnitTesting.PrivateObject(a, m_privateType));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnterReadLock@0")]
        public void EnterReadLock() {
            // Empty Type and argument arrays select the parameterless overload; in every wrapper
            // the two arrays have equal length and matching positions.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("EnterReadLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AcquireReaderLock@1")]
        public void AcquireReaderLock(int millisecondsTimeout) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            // typeof(int) in the Type array pins the lookup to the overload taking one int, and
            // the timeout is boxed into the matching slot of the argument array.
            a[0] = typeof(int);
            b[0] = ((object)(millisecondsTimeout));
            m_privateObject.Invoke("AcquireReaderLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnterWriteLock@0")]
        public void EnterWriteLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("EnterWriteLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("AcquireWriterLock@1")]
        public void AcquireWriterLock(int millisecondsTimeout) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((object)(millisecondsTimeout));
            m_privateObject.Invoke("AcquireWriterLock", a, b);
        }
        
        /// <summary>
        /// Same single-int pattern as AcquireReaderLock; the value is passed unchanged, so what a
        /// zero or negative timeout means is decided by the real method.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("UpgradeToWriterLock@1")]
        public void UpgradeToWriterLock(int millisecondsTimeout) {
            System.Type[] a = new System.Type[1];
            object[] b = new object[1];
            a[0] = typeof(int);
            b[0] = ((object)(millisecondsTimeout));
            m_privateObject.Invoke("UpgradeToWriterLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExitReadLock@0")]
        public void ExitReadLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ExitReadLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReleaseReaderLock@0")]
        public void ReleaseReaderLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ReleaseReaderLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExitWriteLock@0")]
        public void ExitWriteLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ExitWriteLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ReleaseWriterLock@0")]
        public void ReleaseWriterLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ReleaseWriterLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("DowngradeToReaderLock@0")]
        public void DowngradeToReaderLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("DowngradeToReaderLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("LazyCreateEvent@2")]
        public void LazyCreateEvent(ref System.Threading.EventWaitHandle waitEvent, bool makeAutoResetEvent) {
            System.Type[] a = new System.Type[2];
            object[] b = new object[2];
            // MakeByRefType marks the first parameter as ref EventWaitHandle; without it the
            // signature lookup would not match a method declared with a ref parameter, and the
            // invoke would fail.
            a[0] = Microsoft.VisualStudio.TestTools.UnitTesting.BaseShadow.MakeByRefType(typeof(System.Threading.EventWaitHandle));
            a[1] = typeof(bool);
            // The caller's current handle, which may be null, is passed in as the initial ref
            // value.
            b[0] = waitEvent;
            b[1] = ((object)(makeAutoResetEvent));
            m_privateObject.Invoke("LazyCreateEvent", a, b);
            // Reflection writes the ref result back into the argument array, so the handle is
            // copied out of b[0]; skipping this step would leave the caller's variable unchanged.
            waitEvent = ((System.Threading.EventWaitHandle)(b[0]));
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExitAndWakeUpAppropriateWaiters@0")]
        public void ExitAndWakeUpAppropriateWaiters() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ExitAndWakeUpAppropriateWaiters", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnterMyLock@0")]
        public void EnterMyLock() {
            // Like every instance method here, this reaches the real object through
            // m_privateObject, so calling it changes the same state that the field properties
            // below expose.
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("EnterMyLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("EnterMyLockSpin@0")]
        public void EnterMyLockSpin() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("EnterMyLockSpin", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("ExitMyLock@0")]
        public void ExitMyLock() {
            System.Type[] a = new System.Type[0];
            object[] b = new object[0];
            m_privateObject.Invoke("ExitMyLock", a, b);
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("MyLockHeld")]
        public bool MyLockHeld {
            // The getter is reached by invoking its accessor method get_MyLockHeld; the result is
            // unboxed to bool, so any other return type would throw InvalidCastException.
            [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("get_MyLockHeld@0")]
            get {
                System.Type[] a = new System.Type[0];
                object[] b = new object[0];
                return ((bool)(m_privateObject.Invoke("get_MyLockHeld", a, b)));
            }
        }
        
        /// <summary>
        /// Field wrappers read and write the private field by name with GetField and SetField;
        /// setting it bypasses the lock's own methods, so a test can force any value into it.
        /// </summary>
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("myLock")]
        public int myLock {
            get {
                // Unboxing requires the stored field to be exactly int; if its declared type
                // changes, this getter throws InvalidCastException.
                return ((int)(m_privateObject.GetField("myLock")));
            }
            set {
                m_privateObject.SetField("myLock", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("owners")]
        public int owners {
            get {
                return ((int)(m_privateObject.GetField("owners")));
            }
            set {
                m_privateObject.SetField("owners", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("numWriteWaiters")]
        public uint numWriteWaiters {
            get {
                return ((uint)(m_privateObject.GetField("numWriteWaiters")));
            }
            set {
                m_privateObject.SetField("numWriteWaiters", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("numReadWaiters")]
        public uint numReadWaiters {
            get {
                return ((uint)(m_privateObject.GetField("numReadWaiters")));
            }
            set {
                m_privateObject.SetField("numReadWaiters", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("numUpgradeWaiters")]
        public uint numUpgradeWaiters {
            get {
                return ((uint)(m_privateObject.GetField("numUpgradeWaiters")));
            }
            set {
                m_privateObject.SetField("numUpgradeWaiters", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("writeEvent")]
        public System.Threading.EventWaitHandle writeEvent {
            get {
                return ((System.Threading.EventWaitHandle)(m_privateObject.GetField("writeEvent")));
            }
            set {
                m_privateObject.SetField("writeEvent", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("readEvent")]
        public System.Threading.EventWaitHandle readEvent {
            get {
                return ((System.Threading.EventWaitHandle)(m_privateObject.GetField("readEvent")));
            }
            set {
                m_privateObject.SetField("readEvent", ((object)(value)));
            }
        }
        
        [Microsoft.VisualStudio.TestTools.UnitTesting.ShadowingAttribute("upgradeEvent")]
        public System.Threading.EventWaitHandle upgradeEvent {
            get {
                return ((System.Threading.EventWaitHandle)(m_privateObject.GetField("upgradeEvent")));
            }
            set {
                m_privateObject.SetField("upgradeEvent", ((object)(value)));
            }
        }
    }
}
