/*
 * Generic validator contract whose contravariant entity input and covariant result type allow
 * variant assignment.
 */
namespace IpPbx.Rest.Domain.Validators
{
    public interface IEntityValidation<in TEntity, out TValidationResult>
    {
        TValidationResult Validate(TEntity value);
    }
}
