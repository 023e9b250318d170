<?xml version="1.0" encoding="utf-8"?>
<!-- Parts every page shares: the head, the message of the last action, the search form. -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:template name="head">
    <head>
      <xsl:value-of select="/*/HeadTags" disable-output-escaping="yes"/>
      <title>Contacts</title>
    </head>
  </xsl:template>
  <xsl:template name="message">
    <xsl:if test="/*/MessageNumber != 'None'">
      <p class="{/*/MessageType}" id="message">
        <xsl:choose>
          <xsl:when test="/*/MessageNumber = 'SearchFailed'">The contact directory could not be searched. Check the LDAP settings.</xsl:when>
          <xsl:when test="/*/MessageNumber = 'SettingsLoadError'">The settings could not be loaded.</xsl:when>
          <xsl:when test="/*/MessageNumber = 'SettingsSaveError'">The settings could not be saved.</xsl:when>
          <xsl:when test="/*/MessageNumber = 'PluginActionResultFailure'">The action failed.</xsl:when>
          <xsl:when test="/*/MessageNumber = 'DatevCallDataTransferWarning'">DATEV call data can only be transferred during a connected call.</xsl:when>
          <xsl:otherwise>An error occurred.</xsl:otherwise>
        </xsl:choose>
      </p>
    </xsl:if>
  </xsl:template>
  <xsl:template name="search">
    <form method="post" action="/{/*/ApplicationName}/search">
      <input type="text" name="searchText" value="{/*/SearchText}"/>
      <input type="submit" value="Search"/>
      <a href="/{/*/ApplicationName}/showSettings">Settings</a>
    </form>
  </xsl:template>
</xsl:stylesheet>
