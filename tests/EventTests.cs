/*
 * Drives the stub engine through the event layer. The first tests fire one engine callback each
 * and check what the constructor's handlers saw or wrote back; later ones check the add and remove
 * rules (one helper per add, removal of an unknown delegate doing nothing, one removal per add,
 * reconnecting after the last removal, silence after Dispose), and the last checks the COM
 * identity the engine relies on.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using INACALCPROLib.Stubs;
using Xunit;

namespace INACALCPROLib.Tests {
    public sealed class EventTests : IDisposable {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test starts with a fresh engine, an
        /// empty heard list and the six handlers attached.
        /// </summary>
        private readonly InaCalcProEngine engine = new InaCalcProEngine();
        private readonly List<string> heard = new List<string>();

        // Handlers on all six events at once; CheckAtom is advised first, so a later helper that
        // wrote back without a delegate of its own would overwrite its answer.
        public EventTests() {
            engine.Events.CheckAtom += CheckAtom;
            engine.Events.GetAtomValue += GetAtomValue;
            engine.Events.ValueChanged += ValueChanged;
            engine.Events.CheckCustomFunction += CheckCustomFunction;
            engine.Events.EvalCustomFunction += EvalCustomFunction;
            engine.Events.AtomChanged += AtomChanged;
        }

        public void Dispose() => engine.Dispose();

        /// <summary>
        /// Only "rate" is a number and every other name gets error, which shows that an answer
        /// other than the engine's default comes through.
        /// </summary>
        private void CheckAtom(string atomName, out EInaValueType valueType) =>
            valueType = atomName == "rate" ? EInaValueType.inaValNumber : EInaValueType.inaValError;

        private void GetAtomValue(string atomName, out object value) => value = atomName + "!";

        private void ValueChanged(string atomName) => heard.Add("changed " + atomName);

        /// <summary>
        /// DUE(number, date): Count is 2 and argTypes[1] is date, so the answer is date; a single
        /// argument or a second argument that is not a date gives error.
        /// </summary>
        private void CheckCustomFunction(string functionName, IInaCalcFuncArgTypes argTypes, out EInaValueType returnType) =>
            returnType = argTypes.Count == 2 && argTypes[1] == EInaValueType.inaValDate ? EInaValueType.inaValDate : EInaValueType.inaValError;

        /// <summary>
        /// SUM(1, 2): Join gives "1,2" and argVals[0] is 1, so the result is "SUM:1,2/1", which
        /// checks both enumeration and indexing.
        /// </summary>
        private void EvalCustomFunction(string functionName, IInaCalcFuncArgVals argVals, out object result) =>
            result = functionName + ":" + string.Join(",", argVals.Cast<object>()) + "/" + argVals[0];

        private void AtomChanged(IInaCalcAtom atom) => heard.Add("atom " + atom.Name + "=" + atom.Value);

        [Fact]
        public void CheckAtomReturnsTheTypeTheHandlerSets() {
            Assert.Equal(EInaValueType.inaValNumber, engine.CheckAtom("rate"));
            Assert.Equal(EInaValueType.inaValError, engine.CheckAtom("other"));
        }

        [Fact]
        public void GetAtomValueReturnsTheValueTheHandlerSets() {
            Assert.Equal("rate!", engine.GetAtomValue("rate"));
        }

        [Fact]
        public void ValueChangedHandlerHearsTheAtomName() {
            engine.ValueChanged("rate");
            Assert.Equal(new[] { "changed rate" }, heard);
        }

        [Fact]
        public void CheckCustomFunctionHandlerSeesTheArgumentTypes() {
            Assert.Equal(EInaValueType.inaValDate, engine.CheckCustomFunction("DUE", EInaValueType.inaValNumber, EInaValueType.inaValDate));
        }

        [Fact]
        public void EvalCustomFunctionHandlerSeesTheArgumentValues() {
            Assert.Equal("SUM:1,2/1", engine.EvalCustomFunction("SUM", 1, 2));
        }

        [Fact]
        public void AtomChangedHandlerGetsTheAtom() {
            engine.AtomChanged("rate", 5);
            Assert.Equal(new[] { "atom rate=5" }, heard);
        }

        [Fact]
        public void EachAddAdvisesItsOwnHelper() {
            // This lambda gets its own helper, advised after the constructor's and so holding a
            // higher cookie; the stub fires sinks in cookie order, hence "second rate" comes last.
            engine.Events.ValueChanged += name => heard.Add("second " + name);
            engine.ValueChanged("rate");
            Assert.Equal(new[] { "changed rate", "second rate" }, heard);
        }

        [Fact]
        public void RemovingAHandlerNeverAddedChangesNothing() {
            // Each lambda here is a new delegate equal to none that was added, so these removals
            // find nothing to disconnect.
            engine.Events.ValueChanged -= name => heard.Add("never added");
            engine.Events.CheckAtom -= (string name, out EInaValueType type) => type = EInaValueType.inaValBool;
            engine.ValueChanged("rate");
            Assert.Equal(new[] { "changed rate" }, heard);
            Assert.Equal(EInaValueType.inaValNumber, engine.CheckAtom("rate"));
        }

        [Fact]
        public void AHandlerAddedTwiceTakesTwoRemoves() {
            // Trace: the constructor's add plus this one make two; one removal leaves one, so "a"
            // is heard; the second removal leaves none, so "b" is not.
            engine.Events.ValueChanged += ValueChanged;
            engine.Events.ValueChanged -= ValueChanged;
            engine.ValueChanged("a");
            engine.Events.ValueChanged -= ValueChanged;
            engine.ValueChanged("b");
            Assert.Equal(new[] { "changed a" }, heard);
        }

        [Fact]
        public void AfterTheLastRemovalFiringReachesNobodyAndAnAddConnectsAgain() {
            RemoveAll();
            engine.ValueChanged("rate");
            engine.AtomChanged("rate", 1);
            Assert.Empty(heard);
            // With no sinks the stub engine returns the values it starts from: empty for types,
            // null for values and results.
            Assert.Equal(EInaValueType.inaValEmpty, engine.CheckAtom("rate"));
            Assert.Null(engine.GetAtomValue("rate"));
            Assert.Equal(EInaValueType.inaValEmpty, engine.CheckCustomFunction("DUE", EInaValueType.inaValDate));
            Assert.Null(engine.EvalCustomFunction("SUM", 1));

            // A new add after everything was removed connects again; the boxed int 42 equals the
            // expected 42.
            engine.Events.GetAtomValue += (string name, out object value) => value = 42;
            Assert.Equal(42, engine.GetAtomValue("rate"));
        }

        [Fact]
        public void AfterDisposeFiringReachesNobody() {
            // Dispose unadvises every helper at once, so none of the constructor's handlers runs
            // afterwards.
            engine.Dispose();
            engine.ValueChanged("rate");
            Assert.Empty(heard);
            Assert.Equal(EInaValueType.inaValEmpty, engine.CheckAtom("rate"));
            Assert.Null(engine.EvalCustomFunction("SUM", 1));
        }

        [Fact]
        public void EventInterfaceKeepsItsComIdentity() {
            // The stub's FindConnectionPoint compares the requested IID with this GUID, so
            // changing it would leave no connection point to advise.
            Assert.Equal(new Guid("54914BA1-E557-11D3-B0D5-0080ADC8C04D"), typeof(_IInaCalcProEvents).GUID);
            // The engine invokes the callbacks through IDispatch by these ids, 1 to 6 in
            // declaration order.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6 }, new[] { "CheckAtom", "GetAtomValue", "ValueChanged", "CheckCustomFunction", "EvalCustomFunction", "AtomChanged" }
                .Select(n => typeof(_IInaCalcProEvents).GetMethod(n).GetCustomAttribute<DispIdAttribute>().Value));
            // ComImport types in the assembly that declares the event interface must not share a
            // GUID.
            var guids = typeof(_IInaCalcProEvents).Assembly.GetTypes().Where(t => t.IsImport).Select(t => t.GUID).ToList();
            Assert.Equal(guids.Count, guids.Distinct().Count());
        }

        /// <summary>
        /// Removes each handler the constructor added, leaving the engine with no advised sink.
        /// </summary>
        private void RemoveAll() {
            engine.Events.CheckAtom -= CheckAtom;
            engine.Events.GetAtomValue -= GetAtomValue;
            engine.Events.ValueChanged -= ValueChanged;
            engine.Events.CheckCustomFunction -= CheckCustomFunction;
            engine.Events.EvalCustomFunction -= EvalCustomFunction;
            engine.Events.AtomChanged -= AtomChanged;
        }
    }
}
