/// <summary>
/// Carries license data as a mutable set of properties, each backed by one private field with no
/// validation, so any value, null included, is stored and returned unchanged. Numeric attribute
/// values are kept per Attribute key beside a list of names, and nothing in the class ties them to
/// Id, Number or Enabled.
/// </summary>
public sealed class LicenseInfo {
    private string id;
    private string description;
    private string label;
    private int number;
    private bool enabled;
    private System.Collections.Generic.IReadOnlyDictionary<Attribute, long> attributeValues;
    private System.Collections.Generic.IReadOnlyList<string> names;
    public System.Collections.Generic.IReadOnlyDictionary<Attribute, long> AttributeValues {
        get {
            return this.attributeValues;
        }
        set {
            // The caller's dictionary reference is kept as given, so later changes made through
            // that object still show here.
            this.attributeValues = value;
        }
    }
    public int Number {
        get {
            return this.number;
        }
        set {
            this.number = value;
        }
    }
    public string Description {
        get {
            return this.description;
        }
        set {
            this.description = value;
        }
    }
    public System.Collections.Generic.IReadOnlyList<string> Names {
        get {
            return this.names;
        }
        set {
            this.names = value;
        }
    }
    public string Label {
        get {
            return this.label;
        }
        set {
            this.label = value;
        }
    }
    public string Id {
        get {
            return this.id;
        }
        set {
            this.id = value;
        }
    }
    public bool Enabled {
        // Reads false until a value is set.
        get {
            return this.enabled;
        }
        set {
            this.enabled = value;
        }
    }
}
