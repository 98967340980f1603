/*
 * Checks xlog. A Logger passes each entry to the config's targets, formatted by the config's
 * LineFormatter as "LEVEL [tag] [category] message". A target receives only the levels between its
 * two bounds, and the config can switch a level or the whole logger off.
 */
using haxe.lang;
using xlog;
using xlog.formatters;
using Xunit;

namespace Tests.Libs
{
    using System.Collections.Generic;

    /// <summary>
    /// The game's xlog: a tagged logger hands its entries to the targets of its config, formatted
    /// with the config's formatter.
    /// </summary>
    public class XLogTests
    {
        public class RecordingTarget : HxObject, ITarget
        {
            public readonly List<string> lines = new List<string>();

            public void write(Entry entry, IFormatter formatter)
            {
                lines.Add(formatter.format(entry));
            }
        }

        /// <summary>
        /// Each test gets its own registrar, config and logger, with a buffer of 16 entries, so
        /// targets added in one test never reach another.
        /// </summary>
        private static (Logger, LogConfig, LogCategoryRegistrar) NewLogger(string tag)
        {
            var registrar = new LogCategoryRegistrar();
            var config = new LogConfig(new LineFormatter(new DefaultCategoryFormatter(registrar)), registrar);
            return (new Logger(tag, config, new LogBuffer(new Null<int>(16, true))), config, registrar);
        }

        [Fact]
        public void LogsThroughItsTargets()
        {
            var (logger, config, registrar) = NewLogger("net");
            var target = new RecordingTarget();
            // The target accepts levels from 0 through 5, which covers every level used here.
            config.targetConfigs.push(new TargetConfig(target, 0, 5));
            // register returns the number that is later passed with an entry. The formatter turns
            // it back into the name Messaging.
            int category = registrar.register("Messaging");

            logger.error_2(new Null<int>(category, true), "lost", null, null);

            Assert.Equal(new[] { "ERROR [net] [Messaging] lost" }, target.lines);
        }

        [Fact]
        public void TargetsOnlyReceiveTheirLevelsAndADisabledConfigSendsNothing()
        {
            var (logger, config, _) = NewLogger("ui");
            var errorsOnly = new RecordingTarget();
            var all = new RecordingTarget();
            // This target's bounds of 4 and 5 let ERROR through but not INFO.
            config.targetConfigs.push(new TargetConfig(errorsOnly, 4, 5));
            config.targetConfigs.push(new TargetConfig(all, 0, 5));

            // With no category given, the formatter writes empty brackets.
            logger.info_2(default(Null<int>), "shown", null, null);
            logger.error_2(default(Null<int>), "failed", null, null);
            // Switching off level 4 mutes error entries for every target. Neither target gets
            // "muted level".
            config.levels[4] = false;
            logger.error_2(default(Null<int>), "muted level", null, null);
            // A disabled config sends nothing at any level.
            config.isEnabled = false;
            logger.info_2(default(Null<int>), "muted config", null, null);

            Assert.Equal(new[] { "ERROR [ui] [] failed" }, errorsOnly.lines);
            Assert.Equal(new[] { "INFO [ui] [] shown", "ERROR [ui] [] failed" }, all.lines);
        }

        [Fact]
        public void EachMethodWritesAtItsOwnLevel()
        {
            var (logger, config, _) = NewLogger("ui");
            var target = new RecordingTarget();
            // A lower bound of 1 lets DEBUG, WARN and FATAL through.
            config.targetConfigs.push(new TargetConfig(target, 1, 5));

            logger.debug_2(default(Null<int>), "d", null, null);
            logger.warn_2(default(Null<int>), "w", null, null);
            logger.fatal_2(default(Null<int>), "f", null, null);

            Assert.Equal(new[] { "DEBUG [ui] [] d", "WARN [ui] [] w", "FATAL [ui] [] f" }, target.lines);
        }

        [Fact]
        public void TheManagerKeepsOneLoggerPerTagOnItsSharedConfig()
        {
            // LogManager is one shared instance. It keeps one logger for each tag, and every
            // logger uses the manager's config.
            Logger first = LogManager.get_instance().getLogger("XLogTests", null);

            Assert.Same(first, LogManager.get_instance().getLogger("XLogTests", null));
            Assert.Same(LogManager.get_instance().config, first.get_config());
        }
    }
}
