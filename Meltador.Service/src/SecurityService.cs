/*
 * Passes username changes to a security repository and returns its integer result unchanged. The
 * parameterless constructor builds its own SecurityRepository, while the other throws when given
 * null.
 */
using System;
using Meltador.Core.Domain;

namespace Meltador.Service {
	public class SecurityService : ISecurityService {

		ISecurityRepository _repository = null;

		public SecurityService() {
			_repository = new Meltador.Core.Domain.SecurityRepository();
		}

		public SecurityService(ISecurityRepository repository) {

			_repository = repository;

			if (_repository == null)
				throw new InvalidOperationException("Repository cannot be null");
		}

		public int ChangeUsername(string appName, string oldUserName, string newUserName) {

			return _repository.ChangeUsername(appName, oldUserName, newUserName);
		}
	}
}
