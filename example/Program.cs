/*
 * Wires the handlers to engine.Events first, since the engine reaches only advised sinks, then
 * queries three atom names and ADD, fires both change notifications, and finally removes the
 * GetAtomValue handler to show the engine's answer falling back to null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using INACALCPROLib;
using INACALCPROLib.Stubs;

// Answers the engine's questions about two atoms and a custom function ADD that sums its
// number arguments, on the engine stand-in from stubs/.
static class Program {
    static readonly Dictionary<string, object> atoms = new Dictionary<string, object> {
        { "price", 12.5 },
        { "product", "Widget" },
    };

    static void CheckAtom(string atomName, out EInaValueType valueType) {
        object value;
        // A name not in the dictionary gives empty, a string gives text and anything else gives
        // number: "price" (12.5) is number, "product" is text and "missing" is empty.
        valueType = !atoms.TryGetValue(atomName, out value) ? EInaValueType.inaValEmpty
            : value is string ? EInaValueType.inaValText : EInaValueType.inaValNumber;
    }

    static void GetAtomValue(string atomName, out object value) {
        // TryGetValue leaves value null for an unknown name, so "missing" comes back from the
        // engine as null and prints as "(none)".
        atoms.TryGetValue(atomName, out value);
    }

    static void CheckCustomFunction(string functionName, IInaCalcFuncArgTypes argTypes, out EInaValueType returnType) {
        // Any name other than ADD, or any argument type other than number, gives error; ADD with
        // no arguments gives number, since All is true on an empty sequence.
        returnType = functionName == "ADD" && argTypes.Cast<EInaValueType>().All(t => t == EInaValueType.inaValNumber)
            ? EInaValueType.inaValNumber : EInaValueType.inaValError;
    }

    static void EvalCustomFunction(string functionName, IInaCalcFuncArgVals argVals, out object result) {
        result = argVals.Cast<object>().Sum(Convert.ToDouble);
    }

    static void Main() {
        var engine = new InaCalcProEngine();
        _IInaCalcProEvents_Event events = engine.Events;
        events.CheckAtom += CheckAtom;
        events.GetAtomValue += GetAtomValue;
        events.ValueChanged += atomName => Console.WriteLine("handler heard: value of " + atomName + " changed");
        events.CheckCustomFunction += CheckCustomFunction;
        events.EvalCustomFunction += EvalCustomFunction;
        events.AtomChanged += atom => Console.WriteLine("handler heard: atom " + atom.Name + " is now " + atom.Value);

        foreach (var name in new[] { "price", "product", "missing" }) {
            Console.WriteLine("engine got: " + name + " has type " + engine.CheckAtom(name)
                + " and value " + (engine.GetAtomValue(name) ?? "(none)"));
        }
        Console.WriteLine("engine got: ADD(number, number) returns " + engine.CheckCustomFunction("ADD", EInaValueType.inaValNumber, EInaValueType.inaValNumber));
        Console.WriteLine("engine got: ADD(2, 3.5) = " + engine.EvalCustomFunction("ADD", 2, 3.5));
        engine.ValueChanged("price");
        engine.AtomChanged("price", 13.0);

        events.GetAtomValue -= GetAtomValue;
        Console.WriteLine("after removing the GetAtomValue handler, engine got: price has value "
            + (engine.GetAtomValue("price") ?? "(none)"));
        // Dispose unadvises the handlers still attached.
        engine.Dispose();
    }
}
