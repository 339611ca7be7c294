/*
 * Requires each model to expose a string key and two version numbers.
 */
using System;

namespace AlviNo.A1Common.Model
{
    public interface IModel
    {
        string ID { get; set; }

        int Version { get; set; }

        int OldVersion { get; set; }
    }
}
