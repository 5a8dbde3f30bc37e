/*
 * ichar carries an Event and two string-keyed dictionaries. ichas, an ichaak<ichar>, overrides icj
 * to create an ichat bound to itself and to the definition.
 */
using System.Collections.Generic;
using selnoNix.V1;

public sealed partial class ichar : ici
{
    public Event ichad
        => hl;

    public IReadOnlyDictionary<string, ichaio> ichaf
        => this.ichac;

    public IReadOnlyDictionary<string, ichaik> ichae
        => hm;
}

public sealed class ichas
    : ichaak<ichar>
{
    public override icai<ichar> icj(icbl definition)
        => new ichat(this, definition);
}

public sealed class ichat
    : ichaal<ichas, ichar>
{
    public ichat(
        ichas source,
        icbl definition)
        : base(source, definition)
    {

    }
}
