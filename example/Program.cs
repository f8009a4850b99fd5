using System;
using System.Collections;
using System.Reflection;
using AwardmentDataTypes;
using DLCDataTypes;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Content;
using ParticleDataTypes;

// These types need no graphics device, so a bare service container serves the content manager.
ContentManager content = new ContentManager(new GameServiceContainer(), "Content");
Print("Awardment", content.Load<AwardmentData>("Awardment"), "");
Print("DLCPack", content.Load<DLCPackData>("DLCPack"), "");
Print("Campaign", content.Load<CampaignMetaData>("Campaign"), "");
Print("NPC", content.Load<NPCData>("NPC"), "");
Print("NISScript", content.Load<NISScriptData>("NISScript"), "");
Print("Particles", content.Load<ParticleSystemSettings>("Particles"), "");

// Writes a value on one line, a list item by item, and other data as its type name with each field
// indented below it.
static void Print(string label, object value, string indent)
{
    if (value is null or string or ValueType)
    {
        Console.WriteLine($"{indent}{label}: {value}");
    }
    else if (value is IList list)
    {
        Console.WriteLine($"{indent}{label}:");
        for (int i = 0; i < list.Count; i++)
            Print($"[{i}]", list[i], indent + "  ");
    }
    else
    {
        Console.WriteLine($"{indent}{label}: {value.GetType().Name}");
        foreach (FieldInfo field in value.GetType().GetFields())
            Print(field.Name, field.GetValue(value), indent + "  ");
    }
}
