<?xml version="1.0" encoding="utf-8"?>
<TS>
<context>
<message><source>By selecting install you agree to our &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Terms &amp; Policies&lt;/a&gt;</source><translation>En sélectionnant « Installer », vous acceptez nos &lt;a href="https://www.lanmeza.com/eula" style="color:#b1b1b1"&gt;Conditions &amp; Politiques&lt;/a&gt;</translation></message>
<message><source>You're almost done</source><translation>Vous avez presque terminé</translation></message>
<message><source>Close</source><translation>Fermer</translation></message>
<message><source>Free and secure calls and messages</source><translation>Appels et messages gratuits et sécurisés</translation></message>
<message><source>Install</source><translation>Installer</translation></message>
<message><source>Installing...</source><translation>Installation...</translation></message>
<message><source>A newer version of this product is installed.</source><translation>Une version plus récente de ce produit est installée.</translation></message>
<message><source>One or more issues caused the setup to fail</source><translation>Un ou plusieurs problèmes ont provoqué l'échec de l'installation</translation></message>
<message><source>Remove</source><translation>Supprimer</translation></message>
<message><source>Click "Remove" to uninstall it.</source><translation>Cliquez sur « Supprimer » pour le désinstaller.</translation></message>
<message><source>The same Lanmeza account on all your devices</source><translation>Le même compte Lanmeza sur tous vos appareils</translation></message>
<message><source>Uninstalling...</source><translation>Désinstallation...</translation></message>
<message><source>Lanmeza for Desktop</source><translation>Lanmeza pour ordinateur</translation></message>
<message><source>You won't be able to stop the installation once it begins</source><translation>Vous ne pourrez plus arrêter l'installation une fois qu'elle aura commencé</translation></message>
<message><source>Installation finished!</source><translation>Installation terminée !</translation></message>
<message><source>Retry</source><translation>Réessayer</translation></message>
<message><source>Failed to download installation files. Please, check your internet connection and try again</source><translation>Échec du téléchargement des fichiers d'installation. Veuillez vérifier votre connexion Internet et réessayer</translation></message>
<message><source>Operation Canceled</source><translation>Opération annulée</translation></message>
<message><source>Are you sure you want to cancel?&#13;&#10;'Yes' - Confirm to cancel the installation.&#13;&#10;'No' - Not confirming to cancel the installation</source><translation>Voulez-vous vraiment annuler ?&#13;&#10;« Oui » - Confirmer l'annulation de l'installation.&#13;&#10;« Non » - Ne pas annuler l'installation</translation></message>
<message><source>Cancel</source><translation>Annuler</translation></message>
<message><source>Error</source><translation>Erreur</translation></message>
<message><source>Warning</source><translation>Avertissement</translation></message>
<message><source>Information</source><translation>Information</translation></message>
<message><source>Abort</source><translation>Abandonner</translation></message>
<message><source>Ignore</source><translation>Ignorer</translation></message>
<message><source>Stop</source><translation>Arrêter</translation></message>
<message><source>Files In Use</source><translation>Fichiers en cours d'utilisation</translation></message>
<message><source>Click 'Ignore' to continue setup(reboot maybe required)</source><translation>Cliquez sur « Ignorer » pour poursuivre l'installation (un redémarrage peut être nécessaire)</translation></message>
<message><source>The following applications are using files that need to be updated by this setup.</source><translation>Les applications suivantes utilisent des fichiers qui doivent être mis à jour par cette installation.</translation></message>
<message><source>Click 'Stop' to close the application.</source><translation>Cliquez sur « Arrêter » pour fermer l'application.</translation></message>
<message><source>Click 'Abort' to abort setup.</source><translation>Cliquez sur « Abandonner » pour abandonner l'installation.</translation></message>
<message><source>OK</source><translation>OK</translation></message>
<message><source>No</source><translation>Non</translation></message>
<message><source>Yes</source><translation>Oui</translation></message>
<message><source>Continue</source><translation>Continuer</translation></message>
</context>
</TS>
