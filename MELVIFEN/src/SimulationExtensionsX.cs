/*
 * Combines lists of simulations into one by adding or multiplying their vectors, and turns a
 * simulation into one over doubles. Each combined result takes the latest Date among its inputs
 * and the distinct union of their state variables, so inputs at different dates merge without
 * error.
 */
using MELVIFEN;
using MELVIFEN.Data;
using LinqKit;
using MathNet.Numerics.Interpolation;
using System;
using System.Buffers;
using System.Buffers.Text;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Collections.Immutable;
using System.Data;
using System.IO.Compression;
using System.IO.Enumeration;
using System.IO.MemoryMappedFiles;
using System.Linq;
using System.Linq.Expressions;
using System.Numerics;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Text.Json;
using System.Xml.Linq;
using System.Xml.Serialization;

namespace MELVIFEN
{
    public static partial class SimulationExtensionsX
    {
        public static Simulation<X> Sum<X>(this IList<Simulation<X>> fs)
            where X : IBinaryFloatingPointIeee754<X>
        {
            // An empty list gives Zero, the neutral value for addition, so the Max call below
            // never sees an empty sequence.
            if (fs.None())
                return Simulation<X>.Zero;

            return new( fs.Max(s => s.Date),
                        fs.Select(s => s.Vector).Sum(), 
                        fs.SelectMany(s => s.StateVariables).Distinct().ToImmutableArray() );
        }
        public static Simulation<X> Sum<T, X>(this IEnumerable<T> items, Func<T,Simulation<X>> selector)
            where X : IBinaryFloatingPointIeee754<X>
        {
            // ToList makes an IList so that the list overload above does the work.
            return items.Select(selector).ToList().Sum();
        }
        public static Simulation<X> Product<X>(this IList<Simulation<X>> fs)
            where X : IBinaryFloatingPointIeee754<X>
        {
            // An empty list gives One, the neutral value for multiplication.
            if (fs.None())
                return Simulation<X>.One;

            return new( fs.Max(s => s.Date),
                        MCVector<X>.Product(fs.Select(s => s.Vector)), 
                        fs.SelectMany(s => s.StateVariables).Distinct().ToImmutableArray() );
        }
        public static Simulation<double> ToSimulation<X>(this Simulation<X> s) 
            where X : IBinaryFloatingPointIeee754<X>
        {
            if (typeof(X) == typeof(Function))
            {
                // Each Function element is evaluated with Value to give its double, while the date
                // and state variables are carried over as they are.
                return new(s.Date, new MCVector<double>( s.Vector.ToArray(1).Select(f => f.Value()).ToArray() ), s.StateVariables);
            }
            // For any other X the cast through object succeeds only when X is double itself.
            return (Simulation<double>)(object)s;
        }
    }
}
