using JetBrains.Annotations;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Storage;
using Microsoft.Data.Sqlite;
using Microsoft.Extensions.Logging;
using System.Security.Cryptography;

namespace beldaLor.Infrastructure
{
    public class SqliteExecutionStrategyFactory : IExecutionStrategyFactory
    {
        private ExecutionStrategyDependencies Dependencies { get; }
        private ILogger<SqliteRetryExecutionStrategy> Logger { get; }

        public SqliteExecutionStrategyFactory([NotNull] ExecutionStrategyDependencies dependencies, ILoggerFactory loggerFactory)
        {
            Dependencies = dependencies;
            Logger = loggerFactory.CreateLogger<SqliteRetryExecutionStrategy>();
        }

        public IExecutionStrategy Create() => new SqliteRetryExecutionStrategy(Dependencies, Logger);
    }

    public sealed class SqliteRetryExecutionStrategy : ExecutionStrategy
    {
        /// <summary>
        /// The attempt count lives on the instance and is never reset. The factory creates a new
        /// strategy for each Create call, so the backoff starts over each time.
        /// </summary>
        private int Attempt { get; set; } = 0;
        private ILogger<SqliteRetryExecutionStrategy> Logger { get; set; }

        public SqliteRetryExecutionStrategy([NotNull] ExecutionStrategyDependencies dependencies,
            ILogger<SqliteRetryExecutionStrategy> logger)
            : this(dependencies, logger, DefaultMaxRetryCount, DefaultMaxDelay)
        {
        }

        public SqliteRetryExecutionStrategy([NotNull] ExecutionStrategyDependencies dependencies,
            ILogger<SqliteRetryExecutionStrategy> logger,
            int maxRetryCount,
            TimeSpan maxRetryDelay)
            : base(dependencies, maxRetryCount, maxRetryDelay)
        {
            Logger = logger;
        }

        public override TResult Execute<TState, TResult>([NotNull] TState state,
            [NotNull] Func<DbContext, TState, TResult> operation,
            [CanBeNull] Func<DbContext, TState, ExecutionResult<TResult>> verifySucceeded)
        {
            var context = Dependencies.CurrentContext.Context;
            // Retrying inside a user transaction would replay only part of its work. In that case
            // the operation runs once and any lock error goes straight to the caller.
            if(context.Database.CurrentTransaction is not null)
            {
                // When a transaction is active (which happens every time when an API is called) we cannot retry
                return operation(context, state);
            } else
            {
                // Only use the retry policy when no database transaction is active
                return base.Execute(state, operation, verifySucceeded);
            }
        }

        public override Task<TResult> ExecuteAsync<TState, TResult>([NotNull] TState state,
            [NotNull] Func<DbContext, TState, CancellationToken, Task<TResult>> operation,
            [CanBeNull] Func<DbContext, TState, CancellationToken, Task<ExecutionResult<TResult>>> verifySucceeded,
            CancellationToken cancellationToken = default)
        {
            var context = Dependencies.CurrentContext.Context;
            if (context.Database.CurrentTransaction is not null)
            {
                // When a transaction is active (which happens every time when an API is called) we cannot retry
                return operation(context, state, cancellationToken);
            }
            else
            {
                // Only use the retry policy when no database transaction is active
                return base.ExecuteAsync(state, operation, verifySucceeded, cancellationToken);
            }
        }

        protected override bool ShouldRetryOn(Exception exception)
        {
            if (exception is SqliteException sqliteException &&
                    IsLockException(sqliteException))
            {
                return true;
            }

            // Workaround: Transient issue because of an incorrect exception being created in SlidingWindowRetryLimiter.
            if (exception.InnerException is SqliteException innerSqliteException &&
                    IsLockException(innerSqliteException))
            {
                return true;
            }

            return false;
        }

        /// <summary>
        ///     Determines whether the operation should be retried and the delay before the next attempt.
        /// </summary>
        /// <param name="lastException">
        ///     The exception thrown during the last execution attempt.
        /// </param>
        /// <returns>
        ///     Returns the delay indicating how long to wait for before the next execution attempt if the operation should be retried;
        ///     <see langword="null" /> otherwise.
        /// </returns>
        /// <remarks>
        ///     Multiple calls to this method may be made for a given set of related operations. Implementations
        ///     that persist state should treat a request after an intervening success as the start of a new
        ///     set of related operations.
        /// </remarks>
        protected override TimeSpan? GetNextDelay(Exception lastException)
        {
            // Stop retrying once the base retry limit (MaxRetryCount) has been reached
            if (base.GetNextDelay(lastException) is null)
            {
                return null;
            }

            // Backoff getting bigger after each retry with the maximum set by MaxRetryDelay
            var retryAttempt = ++Attempt;
            // Up to 99 ms of random jitter keeps concurrent retriers from waking in lockstep.
            var randomMilliSeconds = RandomNumberGenerator.GetInt32(0, 100);
            // The delay is 200·2^(n-1) ms plus jitter, capped at MaxRetryDelay. For example,
            // attempt 3 gives 800 to 899 ms.
            var nextDelay = TimeSpan.FromMilliseconds(Math.Min(200 * Math.Pow(2, retryAttempt - 1) + randomMilliSeconds, MaxRetryDelay.TotalMilliseconds));
            Logger.LogWarning("SQLite lock detected (attempt {Attempt}/{MaxRetries}). Retrying after {DelayMs} ms. Error: {ErrorCode} - {Message}",
                    retryAttempt, MaxRetryCount, nextDelay.TotalMilliseconds, GetErrorCode(lastException), lastException.Message);

            return nextDelay;
        }

        private static bool IsLockException(SqliteException sqliteException)
        {
            // SQLITE_BUSY (5): Database table locked, retrying will fix it.
            // SQLITE_LOCKED (6): Table locked by another connection
            // Database is busy, lock is acquired from within the same process so doesn't receive the busy (5) error code.
            return sqliteException.SqliteErrorCode == 5 || sqliteException.SqliteErrorCode == 6;
        }

        /// <summary>
        /// Get the error code from the base sqlite exception or it's inner exception.
        /// </summary>
        private static int? GetErrorCode(Exception exception)
        {
            if (exception is SqliteException baseException)
            {
                return baseException.SqliteErrorCode;
            } else if (exception.InnerException is SqliteException innerException)
            {
                return innerException.SqliteErrorCode;
            } else
            {
                // A null error code in the log means neither the exception nor its direct inner
                // exception was a SqliteException.
                return null;
            }
        }
    }
}
