// Stand-in for the host's failure processing in Autodesk.Revit.DB: the failures posted in a
// transaction, handed to a failures preprocessor.
using System;
using System.Collections.Generic;

namespace Autodesk.Revit.DB
{
    public class FailureDefinitionId
    {
        public FailureDefinitionId(Guid guid)
        {
            Guid = guid;
        }

        public Guid Guid { get; }

        public static bool operator ==(FailureDefinitionId a, FailureDefinitionId b) =>
            a is null ? b is null : b is not null && a.Guid == b.Guid;

        public static bool operator !=(FailureDefinitionId a, FailureDefinitionId b) => !(a == b);

        public override bool Equals(object obj) => obj is FailureDefinitionId other && this == other;

        public override int GetHashCode() => Guid.GetHashCode();
    }

    public static class BuiltInFailures
    {
        public static class FamilyFailures
        {
            public static FailureDefinitionId CannotMakeTypeCB { get; } =
                new FailureDefinitionId(new Guid("2b4a1f0e-6d33-4c5e-9a0b-1c2d3e4f5a6b"));
        }
    }

    public class FailureMessageAccessor
    {
        private readonly FailureDefinitionId _id;

        /// <summary>The stand-in's way to post a failure; attempts are the resolutions already tried.</summary>
        public FailureMessageAccessor(FailureDefinitionId id, params FailureResolutionType[] attempts)
        {
            _id = id;
            AttemptedResolutionTypes = new List<FailureResolutionType>(attempts);
        }

        internal List<FailureResolutionType> AttemptedResolutionTypes { get; }

        public FailureDefinitionId GetFailureDefinitionId() => _id;
    }

    public class FailuresAccessor
    {
        private readonly IList<FailureMessageAccessor> _messages;

        /// <summary>The stand-in's way to hand posted failures to a preprocessor.</summary>
        public FailuresAccessor(IList<FailureMessageAccessor> messages)
        {
            _messages = messages;
        }

        public IList<FailureMessageAccessor> GetFailureMessages() => _messages;

        public List<FailureResolutionType> GetAttemptedResolutionTypes(FailureMessageAccessor failure) =>
            failure.AttemptedResolutionTypes;
    }

    public enum FailureResolutionType
    {
        /// <summary>
        /// The host's FailureResolutionType has many kinds of resolution, while this stub keeps
        /// only Default.
        /// </summary>
        Default = 0
    }

    /// <summary>
    /// The host's FailureProcessingResult also has ProceedWithCommit and WaitForUserInput, which
    /// this stub leaves out.
    /// </summary>
    public enum FailureProcessingResult
    {
        Continue = 0,
        ProceedWithRollBack = 3
    }

    public interface IFailuresPreprocessor
    {
        FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor);
    }
}
