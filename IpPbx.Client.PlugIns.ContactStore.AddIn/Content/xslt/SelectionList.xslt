<?xml version="1.0" encoding="utf-8"?>
<!-- The contacts found for a search or a caller, with the plug-ins' actions (SelectionListContentData). -->
<xsl:stylesheet version="1.0" xmlns:xsl="http://www.w3.org/1999/XSL/Transform">
  <xsl:include href="Page.xslt"/>
  <xsl:output method="html" encoding="utf-8"/>
  <xsl:template match="/">
    <html>
      <xsl:call-template name="head"/>
      <body>
        <xsl:call-template name="message"/>
        <xsl:call-template name="search"/>
        <ul id="contacts">
          <xsl:for-each select="/*/ContactList/ContactDataUIItem">
            <li id="{Contact/EntryID}">
              <xsl:if test="Selected = 'true'"><xsl:attribute name="class">selected</xsl:attribute></xsl:if>
              <form method="post" action="/{/*/ApplicationName}/selectItem">
                <input type="hidden" name="id" value="{Contact/EntryID}"/>
                <button type="submit"><xsl:value-of select="Contact/DisplayName"/></button>
              </form>
              <xsl:if test="Contact/Company != ''"> (<xsl:value-of select="Contact/Company"/>)</xsl:if>
              <xsl:for-each select="Contact/*[not(starts-with(local-name(), 'Label_'))][starts-with(local-name(), 'Phone') or contains(local-name(), 'telephone') or starts-with(local-name(), 'EMail')][. != '']">
                <xsl:variable name="label" select="concat('Label_', local-name())"/>
                <br/><xsl:value-of select="../*[local-name() = $label]"/>: <xsl:value-of select="."/>
              </xsl:for-each>
              <xsl:for-each select="Actions/*">
                <br/><a href="{Url}" class="action"><xsl:value-of select="Name"/></a>
              </xsl:for-each>
            </li>
          </xsl:for-each>
        </ul>
      </body>
    </html>
  </xsl:template>
</xsl:stylesheet>
