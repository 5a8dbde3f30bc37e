/*
 * Holds the settings of one data key as plain settable properties: data type, unit and precision,
 * a colour given by id, code or guid, formula parts and operator, x-types, and virtual, internal,
 * active and updatable flags. ParentKey is a string, so keys link by value, not by object
 * reference.
 */
using System;
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;

namespace beldaLor.DataProcessing.Data
{
  public class KeyDefinition
  {
    public string Key { get; set; }
    public DataType Type { get; set; }
    public string Unit { get; set; }
    public int? ColorId { get; set; }
    public FormulaOperator? FormulaOperator { get; set; }
    public string Name { get; set; }
    public string OriginalName { get; set; }
    public XType? XType { get; set; }
    public bool? IsActive { get; set; }
    public string Formula { get; set; }
    public bool IsVirtual { get; set; }
    public string ParentKey { get; set; }
    public bool Updatable { get; set; }
    public FormulaType? FormulaType { get; set; }
    public int? Precision { get; set; }
    public string FormulaRight { get; set; }
    public string ColorCode { get; set; }
    public IList<XType> XTypes { get; set; }
    public string FormulaLeft { get; set; }
    public Guid? ColorGuid { get; set; }
    public bool Internal { get; set; }
  }
}
