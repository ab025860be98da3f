/*
 * Holds the state of one translation job as settable properties. These cover ids, file and
 * language pair, model, option flags, progress and phase, error class, start and end times and a
 * cancellation value.
 */
using System;

namespace TorneLio
{
    public class TranslateionResult
    {

        /// <summary>
        /// Both spellings of the insufficient-credits error are listed, and each gives a different
        /// string through ToString().
        /// </summary>
        public enum ErrorClass
        {
            InsufficientCredits,
            INSUFFICIENT_CREDITS
        }

        public enum ProgressPhase
        {
            FINISH,
            ERROR,
            COMPLETED
        }

        public string id { get; set; }
        public string? userId { get; set; }
        public string? fileName { get; set; }
        public string? langFrom { get; set; }
        public string? langTo { get; set; }
        public string? model { get; set; }

        public bool useStyleGuide { get; set; }
        public bool translateImages { get; set; }

        /// <summary>
        /// Stored as a string rather than the ErrorClass enum, so matching it against the enum
        /// needs a string conversion.
        /// </summary>
        public string? errorClass { get; set; }
        public float progress { get; set; }

        public string? progressPhase { get; set; }

        public DateTime? startedAt { get; set; }
        public DateTime? completedAt { get; set; }
        /// <summary>
        /// An int rather than a bool; nothing here limits it to 0 or 1.
        /// </summary>
        public int is_cancelled { get; set; }

    }
}
