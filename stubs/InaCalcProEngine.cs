// Stand-in for the calculation engine, a Windows COM server that can't be had here, and for the
// part the .NET runtime plays for a COM object: it creates the event provider named by the
// ComEventInterface attribute and hands its connection point out as a COM object. It evaluates
// nothing itself; it only fires the engine's events at the advised sinks and returns what they
// wrote back.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices.ComTypes;

namespace INACALCPROLib.Stubs {
    public sealed class InaCalcProEngine : IConnectionPointContainer, IConnectionPoint, IDisposable {
        [ComImport, Guid("89B4BD97-FBB0-4770-8796-C7BE937695F3")]
        private class ComConnectionPoint {
        }

        private readonly SortedDictionary<int, _IInaCalcProEvents> sinks = new SortedDictionary<int, _IInaCalcProEvents>();
        private int lastCookie;

        public InaCalcProEngine() {
            var attribute = (ComEventInterfaceAttribute)Attribute.GetCustomAttribute(
                typeof(_IInaCalcProEvents_Event), typeof(ComEventInterfaceAttribute));
            Events = (_IInaCalcProEvents_Event)Activator.CreateInstance(attribute.EventProvider,
                BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new object[] { this }, null);
        }

        /// <summary>The engine's events, served by the provider that the runtime would create.</summary>
        public _IInaCalcProEvents_Event Events { get; }

        public EInaValueType CheckAtom(string atomName) {
            var valueType = EInaValueType.inaValEmpty;
            foreach (var sink in Sinks()) sink.CheckAtom(atomName, ref valueType);
            return valueType;
        }

        public object GetAtomValue(string atomName) {
            object value = null;
            foreach (var sink in Sinks()) sink.GetAtomValue(atomName, ref value);
            return value;
        }

        public void ValueChanged(string atomName) {
            foreach (var sink in Sinks()) sink.ValueChanged(atomName);
        }

        public EInaValueType CheckCustomFunction(string functionName, params EInaValueType[] argTypes) {
            var returnType = EInaValueType.inaValEmpty;
            var types = new FuncArgTypes(argTypes);
            foreach (var sink in Sinks()) sink.CheckCustomFunction(functionName, types, ref returnType);
            return returnType;
        }

        public object EvalCustomFunction(string functionName, params object[] argVals) {
            object result = null;
            var vals = new FuncArgVals(argVals);
            foreach (var sink in Sinks()) sink.EvalCustomFunction(functionName, vals, ref result);
            return result;
        }

        public void AtomChanged(string atomName, object value) {
            var atom = new Atom(atomName, value);
            foreach (var sink in Sinks()) sink.AtomChanged(atom);
        }

        /// <summary>Releasing an engine object disposes its event provider.</summary>
        public void Dispose() {
            ((IDisposable)Events).Dispose();
        }

        private List<_IInaCalcProEvents> Sinks() {
            return new List<_IInaCalcProEvents>(sinks.Values);
        }

        public void FindConnectionPoint(ref Guid riid, out IConnectionPoint ppCP) {
            if (riid != typeof(_IInaCalcProEvents).GUID) {
                throw new COMException("No connection point for " + riid, unchecked((int)0x80040200));
            }
            IntPtr unknown = Marshal.GetIUnknownForObject(this);
            try {
                ppCP = (IConnectionPoint)Marshal.GetTypedObjectForIUnknown(unknown, typeof(ComConnectionPoint));
            }
            finally {
                Marshal.Release(unknown);
            }
        }

        /// <summary>
        /// Casts the sink straight to the event interface, so a sink without it throws
        /// InvalidCastException; a COM connection point queries the sink for the interface instead
        /// and fails Advise with CONNECT_E_CANNOTCONNECT.
        /// </summary>
        public void Advise(object pUnkSink, out int pdwCookie) {
            pdwCookie = ++lastCookie;
            sinks.Add(pdwCookie, (_IInaCalcProEvents)pUnkSink);
        }

        /// <summary>
        /// An unknown or already removed cookie is ignored here, whereas the COM connection point
        /// contract has Unadvise fail with CONNECT_E_NOCONNECTION.
        /// </summary>
        public void Unadvise(int dwCookie) {
            sinks.Remove(dwCookie);
        }

        public void EnumConnectionPoints(out IEnumConnectionPoints ppEnum) => throw new NotImplementedException();
        public void GetConnectionInterface(out Guid pIID) => throw new NotImplementedException();
        public void GetConnectionPointContainer(out IConnectionPointContainer ppCPC) => throw new NotImplementedException();
        public void EnumConnections(out IEnumConnections ppEnum) => throw new NotImplementedException();

        private sealed class FuncArgTypes : IInaCalcFuncArgTypes {
            private readonly List<EInaValueType> types;
            public FuncArgTypes(IEnumerable<EInaValueType> types) { this.types = new List<EInaValueType>(types); }
            public int Count => types.Count;
            public EInaValueType this[int lIndex] => types[lIndex];
            public IEnumerator GetEnumerator() => types.GetEnumerator();
        }

        private sealed class FuncArgVals : IInaCalcFuncArgVals {
            private readonly List<object> vals;
            public FuncArgVals(IEnumerable<object> vals) { this.vals = new List<object>(vals); }
            public int Count => vals.Count;
            public object this[int lIndex] => vals[lIndex];
            public IEnumerator GetEnumerator() => vals.GetEnumerator();
        }

        private sealed class Atom : IInaCalcAtom {
            public Atom(string name, object value) { Name = name; Value = value; }
            public object Value { get; set; }
            public string Name { get; }
            public string Formula { get => throw new NotImplementedException(); set => throw new NotImplementedException(); }
            public EInaValueType ReturnType => throw new NotImplementedException();
            public IInaCalcStringEnum FormulaRefs => throw new NotImplementedException();
            public IInaCalcStringEnum FormulaDeps => throw new NotImplementedException();
            public void Clear() => throw new NotImplementedException();
        }
    }
}
