// The runtime's checks name the FlatBuffers verifier IFlagReader; the Google.FlatBuffers package
// serves it under its own name.
global using IFlagReader = Google.FlatBuffers.Verifier;
