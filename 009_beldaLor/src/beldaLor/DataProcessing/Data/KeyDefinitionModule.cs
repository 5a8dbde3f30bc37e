/*
 * Groups key definitions into a tree in which each module holds its own definitions and child
 * modules. Both lists start empty, so they can be appended to without a null check.
 */
using System.Collections.Generic;
using beldaLor.Domain.OldEntities;

namespace beldaLor.DataProcessing.Data;
public class KeyDefinitionModule
{
  public string Key { get; set; }
  public bool HasGroups { get; set; }
  public List<KeyDefinitionModule> Modules = new List<KeyDefinitionModule>();
  public List<KeyDefinition> KeyDefinitions = new List<KeyDefinition>();
  public string Name { get; set; }
  public string OriginalName { get; set; }
  public XType? DefaultXType { get; set; }
  public bool MultibaseSeries { get; set; }
  public bool HasFolders { get; set; }
  public bool HasActive { get; set; }

  /// <summary>
  /// Type is a public field rather than a property, unlike the module's other settings.
  /// </summary>
  public DataDefinitionModuleType Type;
}
