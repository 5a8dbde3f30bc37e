/*
 * Serializable container for per-module Inspectra diagnose entries, together with the interval the
 * diagnose covers, in ticks.
 */
namespace qualelia
{
    using System;
    using System.Collections.Generic;

    [Serializable]
    public class InspectraThreadsDiagnoseObject
    {
        public List<OneInspectraModuleDiagnoseObject> ModuleDiagnoseObjects;
        public long DiagnoseIntervalTicks;

        public InspectraThreadsDiagnoseObject()
        {
            ModuleDiagnoseObjects = new List<OneInspectraModuleDiagnoseObject>();
        }
    }
}
