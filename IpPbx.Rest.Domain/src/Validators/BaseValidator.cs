/*
 * Runs a chain of validators on one value and returns the first result that differs from
 * IsEntityValidResult. If every link passes, or the chain is empty, the valid result is returned.
 * The order of the Validators array therefore decides which failure wins.
 */
using System;

namespace IpPbx.Rest.Domain.Validators
{
    public abstract class BaseValidator<TEntity, TValidationResult>
    {
        protected abstract IEntityValidation<TEntity, TValidationResult>[] Validators { get; }

        protected abstract TValidationResult IsEntityValidResult { get; }

        public TValidationResult Validate(TEntity value)
        {
            TValidationResult validationResult = IsEntityValidResult;
            int i = 0;
            while (i < Validators.Length && validationResult.Equals(IsEntityValidResult))
            {
                validationResult = Validators[i].Validate(value);
                i++;
            }

            return validationResult;
        }
    }
}
